// Stand-in for the CAD host's API type Autodesk.Revit.DB.TransactionGroup: its name and state.
using System;

namespace Autodesk.Revit.DB
{
    public class TransactionGroup
    {
        private readonly Document _document;
        private TransactionStatus _status = TransactionStatus.Uninitialized;
        private string _name = string.Empty;

        public TransactionGroup(Document document)
        {
            _document = document ?? throw new ArgumentNullException(nameof(document));
        }

        public TransactionStatus Start(string name)
        {
            if (_status == TransactionStatus.Started)
                throw new InvalidOperationException("The transaction group has already been started.");
            _name = name;
            return _status = TransactionStatus.Started;
        }

        public TransactionStatus Commit()
        {
            if (_status != TransactionStatus.Started)
                throw new InvalidOperationException("The transaction group has not been started.");
            return _status = TransactionStatus.Committed;
        }

        /// <summary>
        /// Only the status changes here; Revit also undoes the transactions committed in the group.
        /// </summary>
        public TransactionStatus RollBack()
        {
            if (_status != TransactionStatus.Started)
                throw new InvalidOperationException("The transaction group has not been started.");
            return _status = TransactionStatus.RolledBack;
        }

        public TransactionStatus GetStatus() => _status;

        public string GetName() => _name;
    }
}
