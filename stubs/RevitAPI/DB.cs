// Stand-in for Revit's database API: a document and the transactions run on it, nothing more.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class Document
    {
        public Document(string title) { Title = title; }

        public string Title { get; }
    }

    public enum TransactionStatus
    {
        Uninitialized,
        Started,
        Committed,
        RolledBack,
    }

    /// <summary>Tracks its status as Revit's would; it changes nothing in the document.</summary>
    public class Transaction
    {
        private TransactionStatus _status = TransactionStatus.Uninitialized;

        public Transaction(Document document) { Document = document; }

        public Document Document { get; }

        public TransactionStatus Start(string name) => _status = TransactionStatus.Started;

        public TransactionStatus GetStatus() => _status;

        public TransactionStatus Commit() => _status = TransactionStatus.Committed;

        public TransactionStatus RollBack() => _status = TransactionStatus.RolledBack;
    }

    public class ElementSet : List<object> { }

    public class CategorySet : List<object> { }

    public class View { }
}
