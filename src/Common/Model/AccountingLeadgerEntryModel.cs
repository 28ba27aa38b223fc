using Common.Enum;
using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    /// <summary>
    /// Serve per la chiusura fiscale dove serve il dettaglio delle righe ed anche per la generazione della stampa del libro giornale
    /// </summary>
    [Serializable]
    public class AccountingLeadgerEntryModel : Models
    {
        /// <summary>
        /// EntryDate is kept apart from DocumentDate; the two need not match.
        /// </summary>
        public DateTime EntryDate { get; set; }
        [SkipExport]
        public long AccountingId { get; set; }
        [SkipExport]
        public long DocumentId { get; set; }
        public double  ValueLine { get; set; }
        public bool Closed { get; set; }
        public DocumentType DocumentType { get; set; }
        public string AccountingAccount { get; set; }
        public string DocumentCode { get; set; }
        public string Supplier { get; set; }
        /// <summary>
        /// SupplierId and CustomerId are both nullable, so an entry may carry either, both or
        /// neither.
        /// </summary>
        public long? SupplierId { get; set; }
        public string Customer { get; set; }
        public long? CustomerId { get; set; }
        public DateTime DocumentDate { get; set; }
    }
}
