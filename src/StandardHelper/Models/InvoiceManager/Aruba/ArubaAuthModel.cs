/*
 * Token reply from Aruba authentication. Its keys (access_token, .issued, as:client_id and so on)
 * match no property names, so Newtonsoft.Json puts them all in _additionalData. OnDeserialized
 * then copies each one into its typed property. Username is not filled by this step.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandardHelper.Models.InvoiceManager.Aruba
{
    public class ArubaAuthModel
    {




        [JsonExtensionData] private IDictionary<string, JToken> _additionalData;
        public string AccessToken { get; set; }
        public string TokenType { get; set; }
        public int ExpiresIn { get; set; }
        public string RefreshToken { get; set; }
        public string AsClientId { get; set; }
        public string Username { get; set; }
        public DateTime Issued { get; set; }
        public DateTime Expires { get; set; }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // Each cast throws if its key is missing or its value cannot convert. A reply lacking
            // any of these seven keys therefore fails deserialization.
            AsClientId = (string)_additionalData["as:client_id"];
            AccessToken = (string)_additionalData["access_token"];
            TokenType = (string)_additionalData["token_type"];
            ExpiresIn = (int)_additionalData["expires_in"];
            RefreshToken = (string)_additionalData["refresh_token"];
            Issued = (DateTime)_additionalData[".issued"];
            Expires = (DateTime)_additionalData[".expires"];
        }

    }
}
