/*
 * Serializable line of a bill of materials: the owning item by ItemId, and the material item with
 * its type and quantity. ItemMaterialCode and ItemMaterialDescription are flat views over
 * ItemMaterial, which the constructor always creates.
 */
using Common.Enum;
using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    [Serializable]
    public class BillOfMaterialModel : Models
    {
        [SkipExport]
        public long ItemId { get; set; }
        public ItemModel ItemMaterial { get; set; }
        public MaterialType MaterialType { get; set; }
        [SkipExport]
        public double Quantity { get; set; }

        public string ItemMaterialCode
        {
            get
            {
                return this.ItemMaterial != null ? this.ItemMaterial.ItemCode : "";
            }
            set
            {
                // Writes into ItemMaterial, so it needs a non-null ItemMaterial, while the getter
                // falls back to an empty string instead.
                this.ItemMaterial.ItemCode = value;
            }
        }

        public string ItemMaterialDescription
        {
            get
            {
                return this.ItemMaterial != null ? this.ItemMaterial.Description : "";
            }
            set
            {
            }
        }

        public BillOfMaterialModel()
        {
            this.ItemMaterial = new ItemModel();
        }
    }
}
