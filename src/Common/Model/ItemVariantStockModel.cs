/*
 * Holds the stock of an item in one warehouse for a first variant and an optional second one, with
 * each variant's code and description copied in. The second variant's IDs are nullable.
 */
using System;

namespace Common.Model {
    [Serializable]
    public class ItemVariantStockModel : Models {
        public long ItemID { get; set; }

        public long ItemVariant1ID { get; set; }
        public long ItemVariantLine1ID { get; set; }

        public long? ItemVariant2ID { get; set; }
        public long? ItemVariantLine2ID { get; set; }

        public string VariantCode1 { get; set; }
        public string VariantDescription1 { get; set; }

        public string VariantCode2 { get; set; }
        public string VariantDescription2 { get; set; }
        
        public string Warehouse { get; set; }

        public long WarehouseId { get; set; }

        public double Quantity { get; set; }

        public string ItemDescription { get; set; }
        /// <summary>
        /// Joins the three descriptions with single spaces. A null part counts as empty text, so
        /// "Shirt", "Red" and null give "Shirt Red " with a trailing space.
        /// </summary>
        public string Description { get => ItemDescription + " " + VariantDescription1 + " " + VariantDescription2; }
    }
}
