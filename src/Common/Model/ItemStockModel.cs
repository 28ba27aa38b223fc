/*
 * Records the quantity of one item in one warehouse, optionally split by up to two variants given
 * as an ID and a code each. ItemModel.Stock and DefaultStock read the Quantity of the first of
 * these.
 */
using System;
using Common.Model.Descriptors;

namespace Common.Model {
    [Serializable]
    public class ItemStockModel : Models {
        [SkipExport]
        public long WarehouseId { get; set; }
        public double Quantity { get; set; }
        
        public long? Variant1 { get; set; }
        public string Variant1Code { get; set; }
        
        public long? Variant2 { get; set; }
        public string Variant2Code { get; set; }
        public string WarehouseName { get; set; }

        [SkipExport]
        public long ItemId { get; set; }

        [SkipExport]
        public string ItemCode { get; set; }

        [SkipExport]
        public string ItemDescription { get; set; }

        /// <summary>
        /// Sets WarehouseId to 0 explicitly.
        /// </summary>
        public ItemStockModel() {
            this.WarehouseId = 0;
        }
    }
}
