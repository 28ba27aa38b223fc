/*
 * Deserialized login reply carrying the token pair and the user, plus message, cause, name and
 * statusCode fields. The Exception constructor builds an instance holding only Ex and leaves every
 * other field at its default.
 */
using System;
using StandardHelper.Models.ArdWallet.Interfaces;

namespace StandardHelper.Models.ArdWallet
{
    public class ArdWalletLoginResponse : IArdWalletResponse
    {
        public ArdWalletJwtAccessToken jwtAccessToken { get; set; }
        public ArdWalletUser user { get; set; }
        public Exception Ex { get; set; }
        public string message { get; set; }
        public string cause { get; set; }
        public string name { get; set; }
        public double statusCode { get; set; }

        public ArdWalletLoginResponse()
        {

        }
        public ArdWalletLoginResponse(Exception ex)
        {
            Ex = ex;
        }
    }
}
