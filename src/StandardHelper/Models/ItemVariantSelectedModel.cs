/*
 * Holds the pair of variants chosen for an item, either empty or copied from a document line.
 */
using Common.Model;
using System.Collections.Generic;

namespace StandardHelper.Models
{
    public class ItemVariantSelectedModel
    {
        public bool Result { get; set; }
        public ItemVariantLineModel SelectedVariantLineID1 { get; set; }
        public ItemVariantLineModel SelectedVariantLineID2 { get; set; }

        /// <summary>
        /// Both variant lines always exist, so callers can set fields on them without null checks.
        /// </summary>
        public ItemVariantSelectedModel()
        {
            SelectedVariantLineID1 = new ItemVariantLineModel();
            SelectedVariantLineID2 = new ItemVariantLineModel();
        }

        public ItemVariantSelectedModel(DocumentLinesModel docLine) : this()
        {
            Result = true;
            // Both variants are copied only when Variant1 is set; a missing Variant2 then gives ID
            // 0, and Result is true even when nothing is copied.
            if (docLine.Variant1 != null)
            {
                SelectedVariantLineID1.ID = docLine.Variant1.GetValueOrDefault();
                SelectedVariantLineID1.VariantCode = docLine.Variant1Code;
                SelectedVariantLineID2.ID = docLine.Variant2.GetValueOrDefault();
                SelectedVariantLineID2.VariantCode = docLine.Variant2Code;
            }
        }
    }
}
