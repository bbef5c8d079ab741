/*
 * An enumeration that declares no named values, so values exist only through casts.
 */
namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement
{
    public enum FormShowReason
    {
    }
}
