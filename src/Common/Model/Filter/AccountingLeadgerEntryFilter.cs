/*
 * Query criteria for accounting ledger entries. Besides the base fields, every criterion is a
 * string or a nullable value, and the constructor leaves all of them unset; it only forwards the
 * logic and all flags to GenericFilter.
 */
using Common.Enum;
using System;

namespace Common.Model.Filter
{
    [Serializable()]
    public class AccountingLeadgerEntryFilter : GenericFilter
    {
        public string DocumentCode { get; set; }
        public string AccountingAccount { get; set; }

        public long? CustomerId { get; set; }
        public long? AccountingId { get; set; }
        public long? SupplierId { get; set; }
        public long? DocumentId { get; set; }
        /// <summary>
        /// FromDatetime and ToDatetime bound a date range, and either one can be null.
        /// </summary>
        public DateTime? FromDatetime { get; set; }
        public DateTime? ToDatetime { get; set; }
        public DocumentType? DocumentType { get; set; }
        public bool? Closed { get; set; }

        public AccountingLeadgerEntryFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all) { }
    }
}
