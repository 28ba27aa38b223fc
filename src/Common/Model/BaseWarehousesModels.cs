/*
 * Serializable per-warehouse summary: a total, counts of cashes and balances that are active or on
 * error, and payment amounts split by kind.
 */
using System;

namespace Common.Model
{
    [Serializable]
    public class BaseWarehousesModels : Models
    {
        public long WarehouseID { get; set; }
        public string Warehouse { get; set; }
        public double Total { get; set; }
        public int CashesOnError { get; set; }
        public int CashesActive { get; set; }
        public int BalancesOnError { get; set; }
        public int BalancesActive { get; set; }
        /// <summary>
        /// The payment amounts are nullable, so a kind with no figure can stay null rather than 0.
        /// </summary>
        public double? PaymentCoupon { get; set; }
        public double? PaymentCash { get; set; }
        public double? PaymentPos { get; set; }
        public double? PaymentTicket { get; set; }
        public double? PaymentFidelity { get; set; }
        public double? PaymentBankCheck { get; set; }
    }
}
