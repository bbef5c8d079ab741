/*
 * Exposes a frame's host as a read-only Revit Element.
 */
using Autodesk.Revit.DB;

namespace GalviRa.CncWood.Service.Frame.LayeredFrame.Parsed
{
    public interface IFrame
    {
        Element HostElement { get; }
    }
}
