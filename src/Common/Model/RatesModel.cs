/*
 * One installment of a document's payment: number NRate of TotalRates, amount, remaining amount,
 * due date and closed flag, with document, method and customer or supplier details.
 */
using System;
using Common.Enum;
using Common.Helper;
using Common.MessageDictionary;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Common.Model.Descriptors;
using Extention = Common.Helper.Extention;

namespace Common.Model
{
    [Serializable]
    public class RatesModel : Models
    {
        public CycleType CycleType { get; set; }
        public DateTime RateExp { get; set; }
        [SkipExport]
        public Int64 DocumentId { get; set; }
        [SkipExport]
        public Int64 PaymentMethodsId { get; set; }
        public Int32 NRate { get; set; }
        public Int32 TotalRates { get; set; }
        public Double RateValue { get; set; }
        public Double RateRemains { get; set; }
        public Boolean Closed { get; set; }
        public String PaymentMethods { get; set; }
        [SkipExport]
        public Double DocumentTotal { get; set; }
        public Double DocumentTotalToPay { get; set; }
        public String DocumentCode { get; set; }
        public DateTime DocumentDate { get; set; }
        /// <summary>
        /// Customer fields pass 0 to SkipExport and supplier fields pass 1, so the two groups are
        /// told apart by that attribute's argument.
        /// </summary>
        [SkipExport(0)]
        public Int64? CustomerId { get; set; }
        [SkipExport(0)]
        public String Customer { get; set; }
        [SkipExport(1)]
        public String Supplier { get; set; }
        [SkipExport(1)]
        public Int64? SupplierId { get; set; }
        public String OtherLocation { get; set; }
    }

}
