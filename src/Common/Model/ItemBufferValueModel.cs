/*
 * Holds one buffered stock entry for an item in a warehouse: the quantity taken in, its unit cost,
 * the quantity still remaining and a closed flag.
 */
using Common.Model;
using System;

namespace Common.Model
{
    [Serializable]
    public class ItemBufferValueModel : Models
    {
        public ItemBufferValueModel() { }
        public ItemModel Item { get; set; }
        public WarehouseModel Warehouse { get; set; }
        public double Quantity { get; set; }
        public double UnitCost { get; set; }
        public double QuantityRemains { get; set; }
        public bool Closed { get; set; }

    }
}
