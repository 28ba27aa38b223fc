/*
 * Payment terms: number of installments, delay before the first and between later ones, and the
 * linked payment method by name and ID.
 */
using Common.Enum;
using Common.Helper.Extention;
using Common.Model.Descriptors;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using Extension=Common.Helper.Extention;

namespace Common.Model
{
    [Serializable]
    public class PaymentTypesModel : Models
    {
        public String PaymentType { get; set; }
        [SkipExport]
        public TimeSpan BeforeFirstRate { get; set; }
        [SkipExport]
        public TimeSpan BetweenRate { get; set; }
        public Int32 RateTotal { get; set; }
        public String PaymentMethods { get; set; }
        [SkipExport]
        public Int64 PaymentMethodsId { get; set; }       
        /// <summary>
        /// se true dal primo gg dopo il mese
        /// </summary>
        public Boolean EndMonth { get; set; }
        /// <summary>
        /// Day-based views of the TimeSpan fields: setting 30 stores a 30-day span with zero hours,
        /// and reading it gives TotalDays 30 converted through ToInt.
        /// </summary>
        public Int32 BeforeFirstRateDay 
        {
            get { return BeforeFirstRate.TotalDays.ToInt(); }
            set { BeforeFirstRate = new TimeSpan(value, 0, 0, 0); }
        }
        public Int32 BetweenRateDay
        {
            get { return BetweenRate.TotalDays.ToInt(); }
            set { BetweenRate = new TimeSpan(value, 0, 0, 0); }
        }
        public bool AutoClosed { get; set; }       

        /// <summary>
        /// Leaves both spans at zero, so both day properties start at 0.
        /// </summary>
        public PaymentTypesModel()
        {
        }
    }
}
