/*
 * Serializable coupon with a validity window, minimum total, value and consumed amount, the
 * tickets that produced and used it, and expired and consumed flags.
 */
using System;

namespace Common.Model
{
    [Serializable]
    public class CouponModel : Models
    {
        public string Code { get; set; }
        public DateTime? ValidityFrom { get; set; }
        public DateTime? ValidityTo { get; set; }
        public double MinTotal { get; set; }
        public double Value { get; set; }
        public double ValueConsumed { get; set; }
        /// <summary>
        /// Derived on each read and never stored; for example, a value of 20 with 7.5 consumed
        /// leaves 12.5.
        /// </summary>
        public double ValueRemaining
        {
            get { return Value - ValueConsumed; }
        }
        public long? TicketProducer { get; set; }
        public long? TicketConsumed { get; set; }
        public bool Expired { get; set; }
        public bool Consumed { get; set; }
    }
}
