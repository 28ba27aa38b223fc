/*
 * Statistics row per supplier and item, adding item data, quantity, average price and unit to the
 * totals in StatisticsModel. Unlike the department row, it has no count.
 */
using Common.Enum;
using System;
using _CE = Common.Enum;

namespace Common.Model.Statistics
{
    public class StatisticsSuppliersExtended : StatisticsModel
    {
        public string Supplier { get; set; }

        public long ItemID { get; set; }
        public string ItemCode { get; set; }
        public string Description { get; set; }
        public UMs UM { get; set; }
        public double Quantity { get; set; }
        public double AvgPrice { get; set; }
    }
}
