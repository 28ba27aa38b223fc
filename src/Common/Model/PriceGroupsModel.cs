/*
 * Settings of a price group: blocked state, whether promotions and discounts apply, a maximum
 * discount, currency, and an optional card discount. Only data; nothing here enforces these
 * limits.
 */
using System;
using Common.Enum;
using Common.Helper;
using Common.MessageDictionary;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Common.Model.Descriptors;
using Extension =Common.Helper.Extention;

namespace Common.Model
{
    [Serializable]
    public class PriceGroupsModel : Models
    {
        public String PriceGroup { get; set; } 
        public Boolean Blocked { get; set; }
        public Boolean CanPromo { get; set; }
        public Boolean CanDiscount { get; set; }
        public Double MaxDiscountPercent { get; set; }
        public Currencies Currency { get; set; }
        public double? CardDiscountPercent { get; set; }
        
    }

    
}
