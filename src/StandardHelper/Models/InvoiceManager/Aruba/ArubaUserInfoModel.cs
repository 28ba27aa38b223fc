/*
 * Aruba account details. Flat fields bind by name, while accountStatus and usageStatus arrive as
 * nested objects in _additionalData and are flattened by OnDeserialized. FreeSpaceKb is derived: a
 * maximum of 1000 with 250 used gives 750.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace StandardHelper.Models.InvoiceManager.Aruba
{
    public class ArubaUserInfoModel
    {
        [JsonExtensionData] private IDictionary<string, JToken> _additionalData;
        public string Username { get; set; }
        public string Pec { get; set; }
        public string UserDescription { get; set; }
        public string CountryCode { get; set; }
        public string VatCode { get; set; }
        public string FiscalCode { get; set; }
        public bool Expired { get; set; }
        public string ExpirationDate { get; set; }
        public long UsedSpaceKb { get; set; }
        public long MaxSpaceKb { get; set; }
        public long FreeSpaceKb => MaxSpaceKb - UsedSpaceKb;


        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            // Indexing a missing accountStatus or usageStatus object, or a missing inner key,
            // throws, so the reply must contain all four values.
            Expired = (bool)_additionalData["accountStatus"]["expired"];
            ExpirationDate = (string)_additionalData["accountStatus"]["expirationDate"];
            UsedSpaceKb = (long)_additionalData["usageStatus"]["usedSpaceKB"];
            MaxSpaceKb = (long)_additionalData["usageStatus"]["maxSpaceKB"];
        }
    }
}
