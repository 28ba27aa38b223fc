/*
 * Price row that also carries the item code and price group name as text next to the inherited
 * IDs.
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
    [Serializable]
    public class PriceImportModel : PriceTableModel 
    {
        public String ItemCode { get; set; }
        public String PriceGroup { get; set; }
       
    }
}
