using System;
using Common.Enum;

namespace Common.Model.Filter
{
    /// <summary>
    /// Carries two independent date ranges, one on the payment date and one on the document date.
    /// Both pairs start null.
    /// </summary>
    [Serializable]
    public class PaymentsLeadgerEntryFilter : GenericFilter
    {
        #region Public Properties

        /// <summary>
        /// Codice del Documento
        /// </summary>
        public string PaymentCode { get; set; }

        public string DocumentCode { get; set; }

        /// <summary>
        /// Tipo di pagamento
        /// </summary>
        public CycleType CycleType { get; set; }

        /// <summary>
        /// Da Data Pagamento
        /// </summary>
        public DateTime? FromDatePayment { get; set; }

        /// <summary>
        /// A Data Pagamento
        /// </summary>
        public DateTime? ToDatePayment { get; set; }

        /// <summary>
        /// Da Data Documento
        /// </summary>
        public DateTime? FromDateDocument { get; set; }

        /// <summary>
        /// A Data Documento
        /// </summary>
        public DateTime? ToDateDocument { get; set; }

        /// <summary>
        /// Codice Fornitore
        /// </summary>
        public long? SupplierId { get; set; }

        /// <summary>
        /// Codice Cliente
        /// </summary>
        public long? CustomerId { get; set; }

        public bool? Closed { get; set; }

        #endregion Public Properties
        #region PublicMethodsAndOperators
        /// <summary>
        /// CycleType is required and non-nullable, so every entry query is bound to one cycle.
        /// Codes, dates, parties and Closed are set afterwards.
        /// </summary>
        public PaymentsLeadgerEntryFilter(CycleType cycleType, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            CycleType = cycleType;
        }
        #endregion PublicMethodsAndOperators
    }
}
