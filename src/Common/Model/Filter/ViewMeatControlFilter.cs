using Common.Enum;
using System;

namespace Common.Model.Filter
{
    [Serializable]
    public class ViewMeatControlFilter : GenericFilter
    {
        /// <summary>
        /// Codice del Documento
        /// </summary>
        public string DocumentCode { get; set; }

        /// <summary>
        /// Tipologia del Documento
        /// </summary>
        public DocumentType? DocumentType { get; set; }

        /// <summary>
        /// Da Data Documento
        /// </summary>
        public DateTime? FromDate { get; set; }

        /// <summary>
        /// A Data Documento
        /// </summary>
        public DateTime? ToDate { get; set; }

        /// <summary>
        /// Codice Fornitore
        /// </summary>
        public long? SupplierId { get; set; }

        public long? WarehouseId { get; set; }

        public string Lot { get; set; }

        public MeatType? MeatType { get; set; }

        /// <summary>
        /// The constructor sets no criterion, so code, type, date range, supplier, warehouse, lot
        /// and meat type all start null.
        /// </summary>
        public ViewMeatControlFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {}

    }
}
