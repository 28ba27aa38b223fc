/*
 * One cash movement: its type, the per-channel variations it applies, the linked document and cash
 * operation, and the barrier model that supplies the cash name.
 */
using Common.Model;
using StandardHelper.Enum;
using System;

namespace StandardHelper.Models
{
    public class CashOperationModel
    {
        /// <summary>
        /// Identificativo Operazione Iva
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// Identicativo destinazione -cassa-/provenienza (lato opposto)
        /// 10000000 ordine incasso
        /// </summary>
        public long CashOperationID { get; set; }
        /// <summary>
        /// Identificativo del documento origine
        /// </summary>
        public long DocumentID { get; set; }
        public CashOperationType OperationType { get; set; }
        /// <summary>
        /// Variation fields mirror the amounts in CashContentModel channel by channel and may be
        /// negative as doubles.
        /// </summary>
        public double CashVariation { get; set; }
        public double PosVariation { get; set; }
        public double TicketVariation { get; set; }
        public double CouponVariation { get; set; }
        public double FidelityVariation { get; set; }
        public double CreditVariation { get; set; }
        public double TotalVariation { get; set; }
        /// <summary>
        /// spazio per eventuali descrizioni aggiuntive
        /// </summary>
        public string AdditionalInfo { get; set; }
        public DateTime CreationDate { get; set; }
        public CashBarrierModel CashBarrierModel { get; set; }
        /// <summary>
        /// Computed on each read and null whenever CashBarrierModel is null; having no setter, it
        /// cannot be assigned directly.
        /// </summary>
        public string CashName => CashBarrierModel?.CashName;

        /// <summary>
        /// Codice operatore (non più gestito)
        /// </summary>
        public string Operator { get; set; }
    }
}
