/*
 * One loyalty-points ledger movement for a customer at a warehouse: entry type, quantity and
 * value, an optional source document and line, and a Processed flag, with Warehouse and Customer
 * text beside their IDs.
 */
using System;
using Common.Enum;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Common.Helper;
using Common.MessageDictionary;
using Common.Model.Descriptors;

namespace Common.Model
{
    [Serializable]
    public class PointFidelityLeadgerEntryModel : Models
    {
        public DateTime EntryDate { get; set; }
        [SkipExport]
        public Int64 WarehouseId { get; set; }
        public String Warehouse { get; set; }
        [SkipExport]
        public Int64 CustomerId { get; set; }
        public String Customer { get; set; }
        public PointEntryType PointEntryType { get; set; }
        /// <summary>
        /// Both document links are nullable, so an entry may have no source document.
        /// </summary>
        [SkipExport]
        public Int64? DocumentLineId { get; set; }
        [SkipExport]
        public Int64? DocumentId { get; set; }
        public DocumentType DocumentType { get; set; }
        public String DocumentCode { get; set; }
        public Double Quantity { get; set; }
        public Double Value { get; set; }
        [SkipExport]
        public Boolean Processed { get; set; }
        
        
    }
}
