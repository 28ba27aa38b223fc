/*
 * Filter for documents, with optional criteria on code, type, date range, supplier, customer,
 * warehouse, state flags, excluded IDs, numeration, table and client GUID. The constructor
 * requires the line flag and a document type. It sets ExcludeIDs to an empty array, so the array
 * is non-null right after construction, and it sets ForPayments to false.
 */
using Common.Enum;
using System;

namespace Common.Model.Filter
{
    public class DocumentsFilter : GenericFilter
    {
        public bool WithLine { get; set; }
        /// <summary>
        /// ExactCode is a plain bool, so it is false unless a caller sets it.
        /// </summary>
        public bool ExactCode { get; set; }
        public string DocumentCode { get; set; }
        public DocumentType? DocumentType { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public long? SupplierId { get; set; }
        public long? WarehouseId { get; set; }
        public bool? Confirmed { get; set; }
        public bool? Paid { get; set; }
        public bool? Closed { get; set; }
        public long? CustomerId { get; set; } = null;
        public bool? PartialInventory { get; set; } = null;
        public bool? Associated { get; set; } = null;
        public bool? Reverted { get; set; } = null;
        public long[] ExcludeIDs { get; set; }
        public bool ForPayments { get; set; }
        public long? NumerationID { get; set; }
        public long? TableId { get; set; }
        public string ClientGuid { get; set; }

        /// <summary>
        /// DocumentType is nullable, but it is always filled here from a non-null argument; a
        /// caller can still set it back to null afterwards.
        /// </summary>
        public DocumentsFilter(bool withLine, DocumentType documentType, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            WithLine = withLine;
            DocumentType = documentType;
            this.ExcludeIDs = new long[0];
            this.ForPayments = false;
        }
    }
}
