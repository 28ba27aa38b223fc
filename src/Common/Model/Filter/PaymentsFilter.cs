using System;
using Common.Enum;

namespace Common.Model.Filter
{
    [Serializable]
    public class PaymentsFilter : GenericFilter
    {
        #region Public Properties

        /// <summary>
        /// Codice del Documento
        /// </summary>
        public string PaymentCode { get; set; }

        /// <summary>
        /// Tipo di pagamento
        /// </summary>
        public CycleType CycleType { get; set; }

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

        /// <summary>
        /// Codice Cliente
        /// </summary>
        public long? CustomerId { get; set; }

        public long? PaymentMethodId { get; set; }

        public bool? Confirmed { get; set; }

        public bool? Closed { get; set; }

        /// <summary>
        /// Plain bool: lines are either loaded or not, with no unset state.
        /// </summary>
        public bool WithLines { get; set; }

        #endregion Public Properties

        #region PublicMethodsAndOperators
        /// <summary>
        /// cycleType and withLines have no defaults. CycleType is not nullable, so every instance
        /// filters on a cycle. Dates, parties, method, Confirmed and Closed start null.
        /// </summary>
        public PaymentsFilter(CycleType cycleType, bool withLines, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            CycleType = cycleType;
            WithLines = withLines;
        }
        #endregion PublicMethodsAndOperators
    }
}
