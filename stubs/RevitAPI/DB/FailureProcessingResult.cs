// Stand-in for the CAD host's API type Autodesk.Revit.DB.FailureProcessingResult.
namespace Autodesk.Revit.DB
{
    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithRollBack,
        ProceedWithCommit,
        WaitForUserInput
    }
}
