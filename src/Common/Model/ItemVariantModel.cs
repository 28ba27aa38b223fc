/*
 * Names a variant and owns its lines. The constructor starts ItemVariantLines empty, so a new
 * variant enumerates without a null check.
 */
using System;
using Common.Model.Descriptors;

namespace Common.Model {
    [Serializable]
    public class ItemVariantModel : Models {
        public string Code { get; set; }
        public string Description { get; set; }

        [SkipExport]
        public ItemVariantLineModel[] ItemVariantLines { get; set; }

        public ItemVariantModel() {
            ItemVariantLines = Array.Empty<ItemVariantLineModel>();
        }
    }
}
