/*
 * Payment document for a customer or supplier, carrying header data, total, confirmation and
 * closing flags, and its payment lines.
 */
using System;
using System.Collections.Generic;
using Common.Enum;
using Common.Helper;
using Common.MessageDictionary;
using Common.Model.Descriptors;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Common.Model
{
    /// <summary>
    /// Documento di pagamento (fattura di prodotti o servizi), da promuovere sul db
    /// </summary>
    [Serializable]
    public class PaymentsModel : Models
    {
        public String PaymentCode { get; set; }
        public CycleType CycleType { get; set; }
        public DateTime PaymentDate { get; set; }
        [SkipExport]
        public  Int64? SupplierId { get; set; }
        [SkipExport]
        public Int64? CustomerId { get; set; }
        public Double Total { get; set; }
        [SkipExport]
        public Int64 PaymentMethodId { get; set; }
        public String Info { get; set; }
        public Boolean Confirmed { get; set; }
        public Boolean Closed { get; set; }
        public List<PaymentLineModel> PaymentLines { get; set; }

        public String Customer { get; set; }
        public String Supplier { get; set; }
        public String PaymentMethod { get; set; }

        /// <summary>
        /// Leaves PaymentLines null and PaymentDate at DateTime.MinValue, so the list has to be
        /// created before lines are added.
        /// </summary>
        public PaymentsModel()
        { }
        /// <summary>
        /// Starts a document dated today with an empty line list for the given cycle.
        /// </summary>
        public PaymentsModel(CycleType cycleType) 
        {
            PaymentDate = DateTime.Today;
            PaymentLines = new List<PaymentLineModel>();
            CycleType = cycleType;
        }
    }
}
