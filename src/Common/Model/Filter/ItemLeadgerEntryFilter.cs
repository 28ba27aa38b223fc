/*
 * Filter for item ledger entries by item, barcode, document, warehouse, supplier, date range,
 * entry type, processed state and lot. Every criterion starts null or unset, and the constructor
 * only forwards the base logic and all flags.
 */
using Common.Enum;
using System;

namespace Common.Model.Filter
{
    [Serializable()]
    public class ItemLeadgerEntryFilter : GenericFilter
    {
        public string ItemCode { get; set; }
        public string Barcode { get; set; }
        public string DocumentCode { get; set; }
        public long? ItemId { get; set; }
        public long? WarehouseId { get; set; }
        public long? SupplierId { get; set; }
        public long? DocumentId { get; set; }
        public DateTime? FromDatetime { get; set; }
        public DateTime? ToDatetime { get; set; }
        public EntryType? EntryType { get; set; }
        public bool? Processed { get; set; }
        public string Lot { get; set; }

        public ItemLeadgerEntryFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all) { }
    }
}
