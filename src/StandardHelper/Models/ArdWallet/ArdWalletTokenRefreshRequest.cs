/*
 * Body that sends a refresh token to get new tokens; Uri is a host format template that is left
 * out of the JSON.
 */
using Newtonsoft.Json;
using StandardHelper.Models.ArdWallet.Interfaces;

namespace StandardHelper.Models.ArdWallet
{
    public class ArdWalletTokenRefreshRequest: IArdWalletRequest
    {
        public string refreshToken { get; set; }
        [JsonIgnore] public string Uri => "https://{0}/api/user/users/authToken";

    }
}
