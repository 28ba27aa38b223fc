/*
 * Deserialized wallet read reply with the wallet's id, name, status and coupons, plus statusCode,
 * message and cause. The Exception constructor sets only Ex and leaves coupons null.
 */
using System;
using StandardHelper.Models.ArdWallet.Interfaces;

namespace StandardHelper.Models.ArdWallet
{
    public class ArdWalletReadResponse: IArdWalletResponse
    {
        public double statusCode { get; set; }
        public string message { get; set; }
        public string cause { get; set; }
        public string id { get; set; }
        public string name { get; set; }
        public bool status { get; set; }
        public ArdWalletCoupon[] coupons { get; set; }
        public Exception Ex { get; set; }

        public ArdWalletReadResponse()
        {

        }
        public ArdWalletReadResponse(Exception ex)
        {
            Ex = ex;
        }
    }
}
