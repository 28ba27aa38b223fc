/*
 * Pairs a coupon code with an amount; the write-ticket request sets only the code.
 */
namespace StandardHelper.Models.ArdWallet
{
    public class ArdWalletCouponTicket
    {
        public string code { get; set; }
        public double amount { get; set; }
    }
}
