/*
 * One trigger entry from a write-ticket reply. It links a trigger to a receipt, a transaction and
 * a customer with a points value; timestamps stay raw strings.
 */
namespace StandardHelper.Models.ArdWallet
{
    public class ArdWalletTriggers
    {
        public string id { get; set; }
        public string triggerId { get; set; }
        public string name { get; set; }
        public string receiptId { get; set; }
        public string type { get; set; }
        public double points { get; set; }
        public string transactionId { get; set; }
        public string customerCode { get; set; }
        public string createdAt { get; set; }
        public string updatedAt { get; set; }
    }
}
