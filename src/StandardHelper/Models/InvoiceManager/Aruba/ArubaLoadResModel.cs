/*
 * Upload reply from Aruba with an error code, a description and the uploaded file name. Keys that
 * match no property are kept in _additionalData.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandardHelper.Models.InvoiceManager.Aruba
{
    public class ArubaLoadResModel
    {
        [JsonExtensionData] private IDictionary<string, JToken> _additionalData;
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public string UploadFileName { get; set; }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
        }
    }
}
