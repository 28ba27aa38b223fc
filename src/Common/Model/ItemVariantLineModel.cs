/*
 * Holds one line of an item variant, tied to its parent through ItemVariantID. The underscore
 * properties carry a warehouse and quantity alongside it.
 */
using System;
using Common.Model.Descriptors;

namespace Common.Model {
    [Serializable]
    public class ItemVariantLineModel : Models {
        public long ItemVariantID { get; set; }
        public string VariantCode { get; set; }
        public string Description { get; set; }

        public string _warehouse { get; set; }
        public long _warehouseId { get; set; }
        public double _quantity { get; set; }
    }
}
