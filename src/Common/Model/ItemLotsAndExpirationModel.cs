/*
 * Represents a lot and its expiration for an item received from a supplier into a warehouse. It
 * tracks the received and remaining quantities and a closed flag. The constructor creates empty
 * Supplier and Warehouse objects so the name properties have something to read.
 */
using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    [Serializable]
    public class ItemLotsAndExpirationModel: Models
    {
        [SkipExport]
        public long ItemId { get; set; }
        public string ItemCode { get; set; }
        public string ItemDescription { get; set; }

        public DateTime? Expiration { get; set; }
        public string Lots { get; set; }

        public double Quantity { get; set; }

        public double QuantityRemains { get; set; }

        public DateTime DataRecived { get; set; }

        public bool Closed { get; set; }

        [SkipExport]
        public long DocumentLineId { get; set; }

        public SupplierModel Supplier { get; set; }
        public WarehouseModel Warehouse { get; set; }


        /// <summary>
        /// Exposes the warehouse name, or "" when Warehouse is null. Values assigned to it are
        /// discarded.
        /// </summary>
        public string _warehouseNameLocal
        {
            get => Warehouse != null ? Warehouse.Warehouse : "";
            set { }
        }
        /// <summary>
        /// Same pattern as _warehouseNameLocal for the supplier's Society.
        /// </summary>
        public string _supplierNameLocal
        {
            get => Supplier != null ? Supplier.Society : "";
            set { }
        }

        public ItemLotsAndExpirationModel()
        {
            Supplier = new SupplierModel();
            Warehouse = new WarehouseModel();
        }
    }
}
