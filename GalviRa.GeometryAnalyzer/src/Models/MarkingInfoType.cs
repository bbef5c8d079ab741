/*
 * Labels marking information as Beam or Dummy; Beam is the default.
 */
namespace GalviRa.GeometryAnalyzer.Models
{
    public enum MarkingInfoType
    {
        Beam,
        Dummy
    }
}
