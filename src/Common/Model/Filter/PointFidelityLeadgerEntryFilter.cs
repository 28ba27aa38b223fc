using Common.Enum;
using System;

namespace Common.Model.Filter
{
    /// <summary>
    /// Fidelity point entries. The only constructor sets no criterion, so document, warehouse,
    /// customer, time range, entry type and Processed are all assigned through properties.
    /// </summary>
    [Serializable]
    public class PointFidelityLeadgerEntryFilter : GenericFilter
    {
        /// <summary>
        /// Codice del documento di rif
        /// </summary>
        public string DocumentCode { get; set; }

        public long? WarehouseId { get; set; }

        /// <summary>
        /// Codice univoco del cliente
        /// </summary>
        public long? CustomerId { get; set; }

        /// <summary>
        /// ID del documento di rif
        /// </summary>
        public long? DocumentId { get; set; }

        /// <summary>
        /// Data di acquisizione
        /// </summary>
        public DateTime? FromDatetime { get; set; }

        /// <summary>
        /// Data di acquisizione
        /// </summary>
        public DateTime? ToDatetime { get; set; }

        public PointEntryType? PointEntryType { get; set; }

        /// <summary>
        /// E' stato elaborato
        /// </summary>
        public bool? Processed { get; set; }

        public PointFidelityLeadgerEntryFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all) { }

    }
}
