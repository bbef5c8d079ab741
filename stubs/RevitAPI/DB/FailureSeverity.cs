// Stand-in for the CAD host's API type Autodesk.Revit.DB.FailureSeverity.
namespace Autodesk.Revit.DB
{
    public enum FailureSeverity
    {
        None,
        Warning,
        Error,
        DocumentCorruption
    }
}
