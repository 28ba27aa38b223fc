/*
 * Holds the quantity and total value of one item in one warehouse. ItemModel keeps a list of these
 * in ItemValueStocks.
 */
using System;
using Common.Model.Descriptors;

namespace Common.Model {
    [Serializable]
    public class ItemsValueStockModel : Models {
        [SkipExport]
        public long WarehouseId { get; set; }
        public double Quantity { get; set; }
        public double Value { get; set; }
        public string WarehouseName { get; set; }
        public long ItemId { get; set; }
        public string ItemCode { get; set; }

        public string ItemDescription { get; set; }
    }
}
