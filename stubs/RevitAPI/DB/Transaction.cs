// Stand-in for the CAD host's API type Autodesk.Revit.DB.Transaction: its name, state and failure handling options.
using System;

namespace Autodesk.Revit.DB
{
    public class Transaction
    {
        private readonly Document _document;
        private FailureHandlingOptions _failureHandlingOptions = new FailureHandlingOptions();
        private TransactionStatus _status = TransactionStatus.Uninitialized;
        private string _name = string.Empty;

        public Transaction(Document document)
        {
            _document = document ?? throw new ArgumentNullException(nameof(document));
        }

        public TransactionStatus Start(string name)
        {
            if (_status == TransactionStatus.Started)
                throw new InvalidOperationException("The transaction has already been started.");
            _name = name;
            return _status = TransactionStatus.Started;
        }

        /// <summary>
        /// Commit only sets the state here, while Revit also runs failure processing, including any
        /// preprocessor in the failure handling options, and may roll back.
        /// </summary>
        public TransactionStatus Commit()
        {
            if (_status != TransactionStatus.Started)
                throw new InvalidOperationException("The transaction has not been started.");
            return _status = TransactionStatus.Committed;
        }

        public TransactionStatus RollBack()
        {
            if (_status != TransactionStatus.Started)
                throw new InvalidOperationException("The transaction has not been started.");
            return _status = TransactionStatus.RolledBack;
        }

        public TransactionStatus GetStatus() => _status;

        public string GetName() => _name;

        public FailureHandlingOptions GetFailureHandlingOptions() => _failureHandlingOptions;

        public void SetFailureHandlingOptions(FailureHandlingOptions options)
        {
            _failureHandlingOptions = options ?? throw new ArgumentNullException(nameof(options));
        }
    }
}
