/*
 * Covers grouped statistics rows. The text label is built from whichever of year, month, week, day
 * and hour are set. A numeric key sorts day and month rows in time order. Promotion pressure is
 * the share of the total made with promotions. It needs both totals and a total that is not zero.
 * The label rules hold for sell, buy and movement rows alike.
 */
using System.Linq;
using StandardHelper.Models.Statistics;
using Xunit;

namespace Common.Tests
{
    public class StatisticsRowTests
    {
        [Fact]
        public void GroupedRowLabelSortKeyAndPromoPressure()
        {
            var row = new AdvancedStatisticsSellModel { YearGrouped = 2026, MonthGrouped = 3, DayGrouped = 5, TotalGrouped = 100, TotalWithPromoGrouped = 25 };
            // A day grouping shows day/month/year with two-digit padding; the sort key puts year,
            // month and day digits side by side in one integer.
            Assert.Equal("05/03/2026", row.TemporaryGrouped);
            Assert.Equal(20260305, row.TidyBase);
            // Pressure is promo total over total: 25 / 100 = 0.25.
            Assert.Equal(0.25, row.PromoPressure);
        }

        [Fact]
        public void EachGroupingHasItsLabel()
        {
            Assert.Equal("03/2026", new AdvancedStatisticsSellModel { YearGrouped = 2026, MonthGrouped = 3 }.TemporaryGrouped);
            // Week shows the padded week with the year in brackets; hour alone gives the padded
            // hour, year alone the year, and nothing set an empty string.
            Assert.Equal("07 (2026)", new AdvancedStatisticsBuyModel { YearGrouped = 2026, WeekGrouped = 7 }.TemporaryGrouped);
            Assert.Equal("09", new AdvancedStatisticsMovementModel { HourGrouped = 9 }.TemporaryGrouped);
            Assert.Equal("2026", new AdvancedStatisticsSellModel { YearGrouped = 2026 }.TemporaryGrouped);
            Assert.Equal("", new AdvancedStatisticsSellModel().TemporaryGrouped);
        }

        [Fact]
        public void SortKeyOrdersRowsAndPressureNeedsATotal()
        {
            var rows = new AdvancedStatisticsModel[]
            {
                new AdvancedStatisticsSellModel { YearGrouped = 2026, MonthGrouped = 2 },
                new AdvancedStatisticsSellModel { YearGrouped = 2025, MonthGrouped = 12, DayGrouped = 31 },
                new AdvancedStatisticsSellModel { YearGrouped = 2026, MonthGrouped = 1, DayGrouped = 15 },
            };
            // A month row sorts after the days of the previous month, and a day in the previous
            // year sorts first.
            Assert.Equal(new[] { "31/12/2025", "15/01/2026", "02/2026" }, rows.OrderBy(r => r.TidyBase).Select(r => r.TemporaryGrouped));
            // Pressure is null when the total is missing or zero, and when the promo total is
            // missing.
            Assert.Null(new AdvancedStatisticsSellModel { TotalWithPromoGrouped = 5 }.PromoPressure);
            Assert.Null(new AdvancedStatisticsSellModel { TotalGrouped = 0, TotalWithPromoGrouped = 5 }.PromoPressure);
            Assert.Null(new AdvancedStatisticsSellModel { TotalGrouped = 10 }.PromoPressure);
        }
    }
}
