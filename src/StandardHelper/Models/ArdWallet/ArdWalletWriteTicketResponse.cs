using System;
using StandardHelper.Models.ArdWallet.Interfaces;

namespace StandardHelper.Models.ArdWallet
{
    /// <summary>
    /// The receipt reply with echoed products, coupons and triggers, or a local failure in Ex
    /// through the Exception constructor.
    /// </summary>
    public class ArdWalletWriteTicketResponse: IArdWalletResponse
    {
        public string id { get; set; }
        public string transactionId { get; set; }
        public string customerCode { get; set; }
        public string dateReceipt { get; set; }
        public ArdWalletProduct[] products { get; set; }
        public ArdWalletCouponTicket[] coupons { get; set; }
        public ArdWalletTriggers[] triggers { get; set; }
        public string mac { get; set; }
        public string message { get; set; }
        public string cause { get; set; }
        public string name { get; set; }
        public double statusCode { get; set; }
        public Exception Ex { get; set; }

        public ArdWalletWriteTicketResponse()
        {

        }
        public ArdWalletWriteTicketResponse(Exception ex)
        {
            Ex = ex; 
        }
    }
}
