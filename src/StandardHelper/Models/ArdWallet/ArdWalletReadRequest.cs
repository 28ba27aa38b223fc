/*
 * Wallet lookup body holding a key; Uri is a host format template that is left out of the JSON.
 */
using Newtonsoft.Json;
using StandardHelper.Models.ArdWallet.Interfaces;

namespace StandardHelper.Models.ArdWallet
{
    public class ArdWalletReadRequest: IArdWalletRequest
    {
        public string key { get; set; }
        [JsonIgnore] public string Uri => "https://{0}/api/wallet/wallets/admin_read";
    }
}
