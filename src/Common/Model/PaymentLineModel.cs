using System;
using Common.Enum;
using Common.Helper;
using Common.MessageDictionary;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Common.Model.Descriptors;

namespace Common.Model
{
    /// <summary>
    /// Riga del documento di pagamento da promuovere sul db
    /// </summary>
    [Serializable]
    public class PaymentLineModel : Models
    {
        public Int64 PaymentId { get; set; }
        /// <summary>
        /// null se si tratta di scadenza, val se di sconto chiusura da applicare
        /// </summary>
        public Int64? RateId { get; set; }
        public Int64 DocumentId { get; set; }
        /// <summary>
        /// ValueLine is this line's amount. The document totals are carried alongside and are never
        /// recomputed from it.
        /// </summary>
        public Double ValueLine { get; set; }
        public Boolean Confirmed { get; set; }
        public Boolean Closed { get; set; }
        public String DocumentCode { get; set; }
        public DateTime DocumentDate { get; set; }
        public Double DocumentTotal { get; set; }
        public Double DocumentTotalToPaid { get; set; }
    }
}
