/*
 * Base statistics row with cost, net sell, discount, gross sell and incidence values. Margin and
 * MarginPerc are computed from net sell and cost on every read and rounded to two decimals. The
 * properties marked SkipExport carry that attribute with no type codes.
 */
using Common.Model.Descriptors;
using System;
using _CE = Common.Enum;

namespace Common.Model.Statistics
{
    public class StatisticsModel
    {
        public long ID { get; set; }

        public double TotalCost { get; set; }

        [SkipExport()]
        public double TotalSellNoVat { get; set; }
        public double TotalDiscount { get; set; }
        public double TotalSell { get; set; }

        [SkipExport()]
        public double Margin
        {
            get
            {
                if (TotalSellNoVat < 0 || TotalCost < 0)
                {
                    return 0;
                }
                // A net sell of 100 and a cost of 80 give 20. A negative input returns 0 instead.
                return Math.Round(TotalSellNoVat - TotalCost, 2);
            }
        }
        public double MarginPerc
        {
            get
            {
                if (TotalSellNoVat < 0 || TotalCost <= 0)
                {
                    return 0;
                }
                // The margin is taken over cost: 100 and 80 give 0.25. A zero or negative cost
                // returns 0 rather than dividing.
                return Math.Round((TotalSellNoVat - TotalCost) / TotalCost, 2);
            }
        }

        [SkipExport()]
        public double Incidence { get; set; }
    }
}
