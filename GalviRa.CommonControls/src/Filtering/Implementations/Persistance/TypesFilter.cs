/*
 * A class with no members, so its instances carry no state.
 */
namespace GalviRa.CommonControls.Filtering.Implementations.Persistance
{
    public class TypesFilter
    {
    }
}
