/*
 * Holds one coupon from a wallet read reply. Dates, shift, days and selected stay raw strings,
 * while value, amount and qty are doubles.
 */
namespace StandardHelper.Models.ArdWallet
{
    public class ArdWalletCoupon
    {
        public string code { get; set; }
        public string name { get; set; }
        public string type { get; set; }
        public double value { get; set; }
        public double amount { get; set; }
        public string productCode { get; set; }
        public string dateStart { get; set; }
        public string dateEnd { get; set; }
        public double qty { get; set; }
        public string shift { get; set; }
        public string days { get; set; }
        public string selected { get; set; }
    }
}
