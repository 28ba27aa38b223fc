/*
 * One sale line with department, price, quantity, discount and return details; the VAT rate is
 * derived from the department number.
 */
using System;

namespace StandardHelper.Models
{
    public class SellRow
    {
        public int Department { get; set; }
        public double Price { get; set; }
        public string Description { get; set; }
        public string Description2 { get; set; }
        public double Quantity { get; set; }
        public double? Discount { get; set; }
        public bool Free { get; set; }
        public bool Return { get; set; }
        public double Increments { get; set; }
        public double Vat
        {
            get
            {
                // Department maps to a rate fraction: 1 gives 0, 2 gives 0.04, 3 gives 0.05, 4
                // gives 0.10, 5 gives 0.22, and any other number gives 0.
                switch (Department)
                {
                    case 1:
                        return 0;
                    case 2:
                        return 4.0 / 100;
                    case 3:
                        return 5.0 / 100;
                    case 4:
                        return 10.0 / 100;
                    case 5:
                        return 22.0 / 100;
                    default:
                        return 0;
                }
            }
        }

        public string ReturnedTicketNo { get; set; }
        public DateTime? ReturnedTicketDateTime { get; set; }
    }
}
