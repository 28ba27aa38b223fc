/*
 * Snapshot of a cash balance split by payment channel, with a total and the times of the last
 * variation, operation and reset.
 */
using System;

namespace StandardHelper.Models
{
    public class CashContentModel
    {
        public long ID { get; set; }
        public double Cash { get; set; }
        public double Pos { get; set; }
        public double Ticket { get; set; }
        public double Coupon { get; set; }
        public double Fidelity { get; set; }
        public double Credit { get; set; }
        /// <summary>
        /// Stored on its own; nothing here keeps it equal to the sum of the channel amounts.
        /// </summary>
        public double Total { get; set; }

        /// <summary>
        /// Data ultima variazione di cassa
        /// </summary>
        public DateTime LastVariation { get; set; }
        /// <summary>
        /// Data ultima operazione
        /// </summary>
        public DateTime LastOperation { get; set; }
        /// <summary>
        /// Data ultimo azzeramento
        /// </summary>
        public DateTime LastReset { get; set; }
    }
}
