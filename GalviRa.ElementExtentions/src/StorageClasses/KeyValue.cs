/*
 * A class with no members, so its instances carry no data.
 */
namespace GalviRa.ElementExtentions.StorageClasses
{
    public class KeyValue
    {
    }
}
