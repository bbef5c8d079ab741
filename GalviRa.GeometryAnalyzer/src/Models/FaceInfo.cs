/*
 * A class with no members; the cut precollector takes lists of it.
 */
namespace GalviRa.GeometryAnalyzer.Models
{
    public class FaceInfo
    {
    }
}
