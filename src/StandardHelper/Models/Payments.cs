/*
 * Payment summary of a sale: totals per tender type, discounts, increments and remainder, plus
 * flags and strings used for printing.
 */
namespace StandardHelper.Models
{
    public class Payments
    {
        public double Total { get; set; }
        public double Arr { get; set; }
        public double[] Tickets { get; set; }
        public double TotalCash { get; set; }
        public double TotalFidelity { get; set; }
        public double TotalTicket { get; set; }
        public double TotalCoupon { get; set; }
        public double TotalCard { get; set; }
        public double TotalCredit { get; set; }
        public double TotalCheck { get; set; }

        public double TotalDiscount { get; set; }
        public double TotalIncrements { get; set; }

        public string[] EndStrings { get; set; }
        public string[] PosPayment { get; set; }
        public bool PrintBarcode { get; set; }
        public string LotteryCode { get; set; }

        public double Rest { get; set; }

        public bool SeeUnitPrice { get; set; }

        /// <summary>
        /// Tickets and EndStrings start as empty arrays so they can be enumerated without null
        /// checks; PosPayment is left null.
        /// </summary>
        public Payments()
        {
            Tickets = new double[] { };
            this.EndStrings = new string[]
                {
                   
                };
        }
    }
}
