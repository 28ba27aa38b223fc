/*
 * Error reply from the Aruba authentication call. Error binds by name, while keys without a
 * matching property land in _additionalData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandardHelper.Models.InvoiceManager.Aruba
{
    public class ArubaAuthErrorModel
    {
        [JsonExtensionData] private IDictionary<string, JToken> _additionalData;
        public string Error { get; set; }
        public string ErrorDescription { get; set; }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // error_description matches no property name, so it is copied from the extension data
            // after deserialization. A missing key makes the indexer throw.
            ErrorDescription = (string)_additionalData["error_description"];
        }
    }
}
