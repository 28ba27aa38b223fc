/*
 * Holds the list, last and average cost of one item in one warehouse. The warehouse name is read
 * through the Warehouse sub-model, which the constructor creates.
 */
using Common.Model;
using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    [Serializable]
    public class ItemCostModel : Models
    {
        public ItemCostModel()
        {
            Warehouse = new WarehouseModel();
        }
        [SkipExport()]
        public long ItemId { get; set; }
        public string ItemCode { get; set; }
        public string ItemDescription { get; set; }
        public WarehouseModel Warehouse { get; set; }
        public double ListCost { get; set; }
        public double LastCost { get; set; }
        public double AvgCost { get; set; }
        /// <summary>
        /// Reads Warehouse.Warehouse directly, so it throws NullReferenceException if Warehouse has
        /// been set to null. The empty setter discards assigned values.
        /// </summary>
        public string _warehouseName { get => Warehouse.Warehouse; set { } }

    }

}
