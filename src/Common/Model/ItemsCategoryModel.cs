/*
 * Describes an item category that can nest, pointing to its parent through MainCategory and
 * holding children in SubCategories. It also carries display settings (color, image), a printer
 * and kitchen-print flag, and the optional AllowHalf and FormatGroupId values that ItemModel also
 * has.
 */
using System;
using Common.Enum;
using Common.Model.Descriptors;

namespace Common.Model {
    [Serializable]
    public class ItemsCategoryModel : Models {
        public string Category { get; set; }
        [SkipExport]
        public bool IsSubCategory { get; set; }
        /// <summary>
        /// Nullable, so a top-level category can have no parent ID. IsSubCategory is a separate
        /// flag that is not derived from this value.
        /// </summary>
        [SkipExport]
        public long? MainCategory { get; set; }
        public string Description { get; set; }
        [SkipExport]
        public string ImportAlias { get; set; }
        public string ImportAliasMainCat { get; set; }

        [SkipExport]
        public CategoryType CategoryType { get; set; }
        [SkipExport]
        public byte[] Image { get; set; }
        public string Color { get; set; }
        public long? PrinterId { get; set; }
        public bool SkipKitchenPrint { get; set; }
        public bool? AllowHalf { get; set; }
        public long? FormatGroupId { get; set; }
        [SkipExport]
        public ItemsCategoryModel[] SubCategories { get; set; }
    }
}
