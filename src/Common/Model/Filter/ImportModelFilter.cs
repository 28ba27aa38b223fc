/*
 * Filter over imported rows. An import type is always required, while the state list and the item,
 * document, promo and department criteria are optional. The two constructors differ only in
 * whether ImportState is set: with the shorter one it stays null, and the longer one stores the
 * reference to the caller's array.
 */
using Common.Enum;
using System;

namespace Common.Model.Filter
{
    [Serializable()]
    public class ImportModelFilter : GenericFilter
    {
        public ImportType ImportType { get; set; }
        public ImportState[] ImportState { get; set; }
        public DateTime? FromImport { get; set; }
        public DateTime? ToImport { get; set; }


        public string ItemCode { get; set; }
        public string Description { get; set; }
        public string Barcode { get; set; }
        public DateTime? DateDoc { get; set; }
        public string DocumentCode { get; set; }

        public string PromoCode { get; set; }
        public PromoType? PromoType { get; set; }


        /// <summary>
        /// Department codes are nullable ints, the same type as ImportItemModel.Department.
        /// </summary>
        public int?[] Departments { get; set; }

        public ImportItemType? ImportItemType { get; set; }

        public ImportModelFilter(ImportType importType, ImportState[] importState, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            this.ImportType = importType;
            this.ImportState = importState;
        }

        public ImportModelFilter(ImportType importType, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            this.ImportType = importType;
        }
    }

}
