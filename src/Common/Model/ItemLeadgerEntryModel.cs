/*
 * Holds one stock movement for an item in a warehouse. It records the entry type, the originating
 * document and line, the quantity, the lot and expiry, and processed and bill-of-material flags.
 * The two *Int properties expose the enums as plain integers for reading and writing.
 */
using Common.Enum;
using Common.Model;
using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    [Serializable]
    public class ItemLeadgerEntryModel : Models
    {
        public ItemLeadgerEntryModel()
        { }

        public DateTime EntryDate { get; set; }
        [SkipExport()]
        public long ItemId { get; set; }
        public string ItemCode { get; set; }
        public string ItemDescription { get; set; }
        [SkipExport()]
        public long WarehouseId { get; set; }
        public string Warehouse { get; set; }
        [SkipExport()]
        public long?  SupplierId { get; set; }
        public string Supplier { get; set; }
        public EntryType EntryType { get; set; }
        /// <summary>
        /// The getter casts the enum to int, and the setter casts any int back without checking it,
        /// so an undefined number is stored as given. DocumentTypeInt below behaves the same way.
        /// </summary>
        public int EntryTypeInt { get { return (int)EntryType; } set { EntryType = (EntryType)value; } }
        [SkipExport()]
        public long? DocumentLineId { get; set; }
        [SkipExport()]
        public long? DocumentId { get; set; }
        public DocumentType DocumentType { get; set; }
        public int DocumentTypeInt { get { return (int)DocumentType; } set { DocumentType = (DocumentType)value; } }
        public string DocumentCode { get; set; }
        /// <summary>
        /// The sign convention of Quantity is not set here; any direction comes from whatever fills
        /// the entry.
        /// </summary>
        public double Quantity { get; set; }
        public string Lot { get; set; }
        public DateTime? Expiration { get; set; }
        public bool Processed { get; set; }
        public bool BillOfMaterial { get; set; }
    
    }
}
