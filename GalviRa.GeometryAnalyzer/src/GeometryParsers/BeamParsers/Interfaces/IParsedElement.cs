/*
 * An interface with no members, so any class can implement it.
 */
namespace GalviRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IParsedElement
    {
    }
}
