// Stand-in for the CAD host's API type Autodesk.Revit.DB.FailureMessageAccessor: one posted failure and its severity.
namespace Autodesk.Revit.DB
{
    public class FailureMessageAccessor
    {
        private readonly FailureSeverity _severity;

        public FailureMessageAccessor(FailureSeverity severity)
        {
            _severity = severity;
        }

        public FailureSeverity GetSeverity() => _severity;
    }
}
