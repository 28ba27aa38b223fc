/*
 * Filter for item lots and expirations by item, warehouse, supplier, lot text, item code,
 * description, barcode and expired or closed state. Unlike most filters here, isOrLogic has no
 * default value. ExpNext holds a time span, while FromExp holds a date.
 */
using System;

namespace Common.Model.Filter
{
    [Serializable()]
    public class ItemLotsAndExpirationsFilter : GenericFilter
    {
        public Int64? ItemId { get; set; }
        public Int64? WarehouseId { get; set; }
        public Int64? SupplierId { get; set; }

        public bool? Expired { get; set; }
        public string Lots { get; set; }

        public string ItemCode { get; set; }
        public string ItemDescr { get; set; }
        public string Barcode { get; set; }
        public TimeSpan? ExpNext { get; set; }
        public bool? Closed { get; set; }
        public DateTime? FromExp { get; set; }

        public ItemLotsAndExpirationsFilter(bool isOrLogic, long? itemId = null, long? warehouseId = null, bool all = false) : base(isOrLogic, all)
        {
            ItemId = itemId;
            WarehouseId = warehouseId;
        }
    }
}
