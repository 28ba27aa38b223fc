/*
 * Holds one flattened catalogue row for an item. It combines code, description, unit, VAT,
 * department, category, price, promo price, stock, warehouse and last purchase data with its list
 * of barcodes. Unlike most models here, it does not derive from Models and declares its own ID.
 */
using System;

namespace Common.Model
{
    [Serializable]
    public class ItemCatalogModel
    {
        public ItemCatalogModel()
        {
            // Starts with the shared empty array, so callers can enumerate Barcodes without a null
            // check until something else is assigned.
            Barcodes = Array.Empty<ItemCatalogBarcodeModel>();
        }

        public long ID { get; set; }
        public string ItemCode { get; set; }
        public string Description { get; set; }
        public int PxC { get; set; }
        public int UM { get; set; }
        public double VatValue { get; set; }
        public string VatCode { get; set; }
        public string Department { get; set; }
        public string CategoryItem { get; set; }
        public double? Price { get; set; }
        public string PriceGroup { get; set; }
        public double? PricePromo { get; set; }
        public double? Stock { get; set; }
        public string WarehouseName { get; set; }
        public DateTime? LastBuyDate { get; set; }
        public double? LastBuyQuantity { get; set; }

        public ItemCatalogBarcodeModel[] Barcodes { get; set; }
    }

    [Serializable]
    public class ItemCatalogBarcodeModel
    {
        public string Barcode { get; set; }
        public int Multiplier { get; set; }
    }
}
