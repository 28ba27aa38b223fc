using System;
using Common.Enum;

namespace Common.Model.Filter
{
    /// <summary>
    /// Due-date lookup with two independent ranges: ExpFrom/ExpTo on the due date and DocFrom/DocTo
    /// on the document date.
    /// </summary>
    [Serializable]
    public class RatesFilter : GenericFilter
    {
        #region Public Properties

        /// <summary>
        /// Ciclo delle Scadenze
        /// </summary>
        public CycleType? CycleType { set; get; }

        /// <summary>
        /// Metodo di Pagamento
        /// </summary>
        public long? PaymentMethodsId { get; set; }

        /// <summary>
        /// Codice del Fornitore
        /// </summary>
        public long? SupplierId { get; set; }

        /// <summary>
        /// Codice del Cliente
        /// </summary>
        public long? CustomerId { get; set; }

        public long? OtherDestinationId { get; set; }

        /// <summary>
        /// Codice del Documento
        /// </summary>
        public string DocumentCode { get; set; }


        public bool? Closed { get; set; }

        /// <summary>
        /// Filtro dalla Data di Scadenza
        /// </summary>
        public DateTime? ExpFrom { set; get; }

        /// <summary>
        /// Filtro alla Data di Scadenza
        /// </summary>
        public DateTime? ExpTo { set; get; }

        /// <summary>
        /// Filtro dalla Data del Documento
        /// </summary>
        public DateTime? DocFrom { set; get; }

        /// <summary>
        /// Filtro alla Data del Documento
        /// </summary>
        public DateTime? DocTo { set; get; }

        #endregion Public Properties
        #region Constructor

        public RatesFilter(CycleType cycleType, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            // The property is nullable but the constructor takes a plain CycleType, so a new
            // instance always holds a cycle. Only a later assignment can make it null.
            CycleType = cycleType;
        }

        #endregion Constructor
    }
}
