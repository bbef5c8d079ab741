/*
 * An enumeration that declares no named values, so values exist only through casts.
 */
namespace GalviRa.Common.Filtering.Model
{
    public enum FilterBooleanOperation
    {
    }
}
