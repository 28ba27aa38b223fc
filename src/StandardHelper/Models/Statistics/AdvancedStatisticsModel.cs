/*
 * Abstract base for one advanced statistics row, grouped by time period and by entity, with
 * totals, promo total, cost, quantity and a counter. CompareModel can hold the matching row from a
 * comparison period. Computed members build a period label, a promo ratio and a numeric sort key
 * from the grouping fields.
 */
using System;

namespace StandardHelper.Models.Statistics
{
    public abstract class AdvancedStatisticsModel
    {
        public AdvancedStatisticsModel CompareModel { get; set; }




        public string TemporaryGrouped
        {
            get
            {
                var text = string.Empty;

                // The first matching case wins, and a day is shown only together with a month. Day
                // 5 with Month 3 gives 05/03/ followed by the year. Week 7 gives 07 (year), and
                // hour 9 alone gives 09. A year above 0 on its own gives the year; otherwise the
                // label is empty.
                if (DayGrouped != null && MonthGrouped != null)
                    text = DayGrouped.Value.ToString("00") + @"/" + MonthGrouped.Value.ToString("00") + @"/" + YearGrouped;
                else if (MonthGrouped != null)
                    text = MonthGrouped.Value.ToString("00") + @"/" + YearGrouped;
                else if (WeekGrouped != null)
                    text = WeekGrouped.Value.ToString("00") + @" (" + YearGrouped + ")";
                else if (HourGrouped != null)
                    text = HourGrouped.Value.ToString("00");
                else if (YearGrouped > 0)
                    text = YearGrouped.ToString();

                return text;
            }
        }

        public int YearGrouped { get; set; }
        public int? DayGrouped { get; set; }
        public int? MonthGrouped { get; set; }
        public int? WeekGrouped { get; set; }
        public int? HourGrouped { get; set; }


        public long EntityGroupedID { get; set; }
        public string EntityGrouped { get; set; }

        public double? TotalGrouped { get; set; }
        public double? TotalWithPromoGrouped { get; set; }
        /// <summary>
        /// Share of the total that was sold with a promotion, rounded to four places: 250 out of
        /// 1000 gives 0.25. The result is null when the total is null, zero or negative, or when
        /// the promo total is null.
        /// </summary>
        public double? PromoPressure => TotalGrouped>0 && TotalWithPromoGrouped!=null ? System.Math.Round(TotalWithPromoGrouped.Value / TotalGrouped.Value, 4) : (double?)null;
        public double? TotalCostGrouped { get; set; }
        public double? QuantityGrouped { get; set; }
        public long? CounterQGrouped { get; set; }

        /// <summary>
        /// Sort key computed as Year*10000 + Month*100 + Week*100 + Day, with missing parts counted
        /// as 0. For example, year 12, month 3, day 4 gives 120304.
        /// </summary>
        public long TidyBase => (YearGrouped *100*100+ (MonthGrouped ?? 0) *100+ (WeekGrouped ?? 0)*100+ (DayGrouped ?? 0));
    }
}
