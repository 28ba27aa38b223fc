/*
 * Records one price change for an item in a price group: the new price, when it changed and the
 * text in ChangedBy, with item code and description alongside.
 */
using System;
using Common.Model.Descriptors;
using Common.Enum;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Common.Model
{
    
    public class PriceItemHistoryModel:Models
    {
        [SkipExport]
        public Int64 ItemId { get; set; }
        public String ItemCode { get; set; }
        public String Description { get; set; }
        public Int64 PriceGroupId { get; set; }
        public String PriceGroup { get; set; }
        public Double Price { get; set; }
        public DateTime DateChanged { get; set; }
        public String ChangedBy { get; set; }
    }
}
