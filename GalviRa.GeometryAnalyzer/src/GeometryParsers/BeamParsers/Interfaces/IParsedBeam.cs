/*
 * Extends the parsed-element interface without adding any members of its own.
 */
namespace GalviRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IParsedBeam : IParsedElement
    {
    }
}
