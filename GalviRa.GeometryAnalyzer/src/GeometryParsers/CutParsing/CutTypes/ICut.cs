/*
 * An interface with no members, used as the element type of cut lists.
 */
namespace GalviRa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes
{
    public interface ICut
    {
    }
}
