/*
 * Login body with email and password; Uri is a format template whose {0} takes the host, and it is
 * left out of the JSON.
 */
using Newtonsoft.Json;
using StandardHelper.Models.ArdWallet.Interfaces;

namespace StandardHelper.Models.ArdWallet
{
    public class ArdWalletLoginRequest: IArdWalletRequest
    {
        public string email { get; set; }
        public string password { get; set; }
        [JsonIgnore] public string Uri => "https://{0}/api/ard/homepage/login";
    }
}
