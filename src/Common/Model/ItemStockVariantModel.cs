/*
 * Holds a stock quantity per warehouse for a pair of variants. Unlike ItemStockModel, both variant
 * IDs are non-nullable and the codes are named VariantCode1 and VariantCode2. ItemModel keeps
 * these in ItemStocksVariant.
 */
using System;
using Common.Model.Descriptors;

namespace Common.Model {
    [Serializable]
    public class ItemStockVariantModel : Models {
        [SkipExport]
        public long WarehouseId { get; set; }
        public double Quantity { get; set; }
        public long VariantId1 { get; set; }
        public long VariantId2 { get; set; }
        public string WarehouseName { get; set; }

        [SkipExport]
        public long ItemId { get; set; }

        [SkipExport]
        public string ItemCode { get; set; }

        [SkipExport]
        public string ItemDescription { get; set; }

        public string VariantCode1 { get; set; }
        public string VariantCode2 { get; set; }
    }
}
