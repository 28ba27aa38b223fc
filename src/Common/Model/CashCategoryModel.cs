/*
 * Serializable cash category with a name, color, VAT reference and value, an ordering, and an
 * image given as bytes or as a path.
 */
using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    [Serializable]
    public class CashCategoryModel : Models
    {
        public string Name { get; set; }
        public string Color { get; set; }
        [SkipExport]
        public long VatId { get; set; }
        [SkipExport]
        public string VatCode { get; set; }
        public double VatValue { get; set; }
        public int? CashOrder { get; set; }
        public byte[] Image { get; set; }
        public string ImagePath { get; set; }

        public CashCategoryModel()
        {
            // Starts with an empty image array rather than null.
            Image = new byte[0];
        }
    }
}
