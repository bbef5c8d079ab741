// Stand-in for the CAD host's API type Autodesk.Revit.DB.FailuresAccessor: the failures posted in a transaction.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class FailuresAccessor
    {
        private readonly List<FailureMessageAccessor> _failures;

        public FailuresAccessor(IEnumerable<FailureMessageAccessor> failures)
        {
            _failures = new List<FailureMessageAccessor>(failures);
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => new List<FailureMessageAccessor>(_failures);

        public void DeleteWarning(FailureMessageAccessor failure)
        {
            if (failure.GetSeverity() != FailureSeverity.Warning)
                throw new ArgumentException("Only a warning can be deleted.", nameof(failure));
            _failures.Remove(failure);
        }
    }
}
