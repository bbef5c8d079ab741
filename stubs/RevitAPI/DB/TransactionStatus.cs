// Stand-in for the CAD host's API type Autodesk.Revit.DB.TransactionStatus.
namespace Autodesk.Revit.DB
{
    public enum TransactionStatus
    {
        Uninitialized,
        Started,
        RolledBack,
        Committed
    }
}
