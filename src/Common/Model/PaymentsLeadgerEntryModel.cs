/*
 * One accounting movement of a payment, tying together the document, the payment and its line, an
 * optional installment, and a customer or supplier, all by ID.
 */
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
    /// Movimento contabile dei pagamenti
    /// </summary>
    [Serializable]
    public class PaymentsLeadgerEntryModel : Models
    {
        public DateTime EntryDate { get; set; }
        public CycleType CycleType { get; set; }
        public Int64 DocumentId { get; set; }
        public Int64 PaymentId { get; set; }
        public Int64 PaymentLineId { get; set; }
        /// <summary>
        /// RateId, SupplierId and CustomerId are nullable, so an entry may lack an installment or a
        /// party; Customer and Supplier hold text kept beside those IDs.
        /// </summary>
        public Int64? RateId { get; set; }
        public Int64? SupplierId { get; set; }
        public Int64? CustomerId { get; set; }
        public Double ValueLine { get; set; }
        public Boolean Closed { get; set; }
        public String DocumentCode { get; set; }
        public DateTime DocumentDate { get; set; }
        public String PaymentsCode { get; set; }
        public DateTime PaymentsDate { get; set; }
        public String Customer { get; set; }
        public String Supplier { get; set; }
    }   

}
