/*
 * Names three kinds of connection between curves; None is the default.
 */
namespace GalviRa.GeometryAnalyzer.Models
{
    public enum CurvesConnectionType
    {
        None,
        AreEqual,
        Common
    }
}
