/*
 * Price of one item in one price group, with optional recommended price, blocked flag and
 * currency.
 */
using System;
using Common.Enum;
using Common.Helper;
using Common.Helper.Extention;
using Common.MessageDictionary;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Common.Model.Descriptors;

namespace Common.Model
{
    [Serializable]
    public class PriceTableModel : Models
    {
        [SkipExport]
        public Int64 ItemID { get; set; }
        [SkipExport]
        public Int64 PriceGroupID { get; set; }
        public String PriceGroup { get; set; }
        public Double Price { get; set; }
        public Double? RecommendedPrice { get; set; }
        public Boolean Blocked { get; set; }
        public Currencies Currency { get; set; }
        [SkipExport]
        public int CurrencyToInt
        {
            // Integer mirror of Currency for binding; the setter casts any int without checking it
            // is a defined Currencies value.
            get { return Currency.ToInt(); }
            set { Currency = (Currencies)value; }
        }

        /// <summary>
        /// Nullable margin values stored as given; nothing in this class computes them.
        /// </summary>
        public Double? _marginAvg { get; set; }
        public Double? _marginLast { get; set; }
        public Double? _marginList { get; set; }
    }
}
