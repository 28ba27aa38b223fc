/*
 * Statistics row per item, adding code, description, quantity, average price and unit to the
 * totals in StatisticsModel.
 */
using Common.Enum;
using System;
using _CE = Common.Enum;

namespace Common.Model.Statistics
{
    public class StatisticsItems : StatisticsModel
    {
        public string ItemCode { get; set; }
        public string Description { get; set; }
        public double Quantity { get; set; }
        public double AvgPrice { get; set; }
        public UMs UM { get; set; }
    }
}
