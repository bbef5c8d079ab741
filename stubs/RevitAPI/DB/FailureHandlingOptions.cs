// Stand-in for the CAD host's API type Autodesk.Revit.DB.FailureHandlingOptions: holds the options it is given.
namespace Autodesk.Revit.DB
{
    public class FailureHandlingOptions
    {
        private IFailuresPreprocessor _failuresPreprocessor;
        private bool _clearAfterRollback;

        public FailureHandlingOptions SetFailuresPreprocessor(IFailuresPreprocessor preprocessor)
        {
            _failuresPreprocessor = preprocessor;
            return this;
        }

        public IFailuresPreprocessor GetFailuresPreprocessor() => _failuresPreprocessor;

        public FailureHandlingOptions SetClearAfterRollback(bool clearAfterRollback)
        {
            _clearAfterRollback = clearAfterRollback;
            return this;
        }

        public bool GetClearAfterRollback() => _clearAfterRollback;
    }
}
