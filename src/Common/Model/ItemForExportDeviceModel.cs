/*
 * Holds the fields sent per item to an external device: barcode, code, description, quantity,
 * price and unit of measure.
 */
using Common.Enum;
using Common.Model;
using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    [Serializable]
    public class ItemForExportDeviceModel : Models
    {
        public ItemForExportDeviceModel() { }

        public string Barcode { get; set; }
        public string ItemCode { get; set; }
        public string Description { get; set; }

        public double Quantity { get; set; }
        public double Price { get; set; }
        public UMs UM { get; set; }

    }

}
