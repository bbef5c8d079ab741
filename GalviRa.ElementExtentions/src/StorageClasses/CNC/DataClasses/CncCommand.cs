/*
 * An enumeration that declares no named values, so values exist only through casts.
 */
namespace GalviRa.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public enum CncCommand
    {
    }
}
