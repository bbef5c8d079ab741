/*
 * A class with no members, so its instances carry no data.
 */
namespace GalviRa.GeometryAnalyzer.ValueObjects
{
    public class BoundaryPointsByFrame
    {
    }
}
