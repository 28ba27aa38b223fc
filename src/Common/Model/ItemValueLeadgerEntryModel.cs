/*
 * Describes one valued movement of an item in a warehouse, linked to a document and optionally a
 * supplier. The enum fields are mirrored as integer properties for storage or binding. UnitValue
 * derives a per-unit value from the totals.
 */
using System;
using Common.Enum;
using Common.Model.Descriptors;

namespace Common.Model {
    [Serializable]
    public class ItemValueLeadgerEntryModel : Models {
        public DateTime EntryDate { get; set; }

        [SkipExport]
        public long ItemId { get; set; }
        public string ItemCode { get; set; }

        [SkipExport]
        public long WarehouseId { get; set; }
        public string Warehouse { get; set; }

        [SkipExport]
        public long? SupplierId { get; set; }
        public string Supplier { get; set; }

        
        public EntryType EntryType { get; set; }

        /// <summary>
        /// Reads and writes the same value as EntryType. An integer with no matching enum member is
        /// cast and stored unchanged, because C# enum casts do no checking.
        /// </summary>
        public int EntryTypeInt {
            get => (int) EntryType;
            set => EntryType = (EntryType) value;
        }

        [SkipExport]
        public long? DocumentLineId { get; set; }
        [SkipExport]
        public long? DocumentId { get; set; }

        
        public DocumentType DocumentType { get; set; }

        /// <summary>
        /// Shares its value with DocumentType, with the same unchecked cast as EntryTypeInt.
        /// </summary>
        public int DocumentTypeInt {
            get => (int) DocumentType;
            set => DocumentType = (DocumentType) value;
        }

        public string DocumentCode { get; set; }

        public double Quantity { get; set; }

        public double Value { get; set; }

        /// <summary>
        /// Divides Value by Quantity and rounds to two decimals, so Value 10 with Quantity 3 gives
        /// 3.33. A zero quantity returns Value unchanged, which avoids a double division yielding
        /// Infinity or NaN.
        /// </summary>
        public double UnitValue { 
            get => this.Quantity != 0 ? Math.Round(this.Value / this.Quantity, 2) : this.Value; 
        }

        [SkipExport]
        public bool Processed { get; set; }

        [SkipExport]
        public bool BillOfMaterial { get; set; }
    }
}
