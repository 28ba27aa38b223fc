/*
 * Token refresh reply whose jwtToken and refreshToken sit at the top level rather than nested as
 * in the login reply. Its error fields match the other replies, and the Exception constructor sets
 * only Ex.
 */
using System;
using StandardHelper.Models.ArdWallet.Interfaces;

namespace StandardHelper.Models.ArdWallet
{
    public class ArdWalletTokenRefreshResponse : IArdWalletResponse
    {
        public string jwtToken { get; set; }
        public string refreshToken { get; set; }
        public Exception Ex { get; set; }
        public string message { get; set; }
        public string cause { get; set; }
        public string name { get; set; }
        public double statusCode { get; set; }

        public ArdWalletTokenRefreshResponse()
        {

        }
        public ArdWalletTokenRefreshResponse(Exception ex)
        {
            Ex = ex;
        }
    }
}
