/*
 * Holds a nation name; NationTranslate is read-only and returns Nation unchanged, with no
 * translation lookup done here.
 */
using System;
using Common.Enum;
using Common.Helper;
using Common.MessageDictionary;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Common.Model.Descriptors;
using Extension = Common.Helper.Extention;
namespace Common.Model
{
    [Serializable]
    public class NationModel : Models
    {
        public String Nation { get; set; }
        
        public String NationTranslate { get { return Nation; } }

    }
}
