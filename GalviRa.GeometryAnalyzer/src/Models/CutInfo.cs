/*
 * A class with no members; the cut precollector returns lists of it.
 */
namespace GalviRa.GeometryAnalyzer.Models
{
    public class CutInfo
    {
    }
}
