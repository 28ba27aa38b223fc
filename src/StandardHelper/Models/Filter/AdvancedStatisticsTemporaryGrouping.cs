/*
 * Time bucket for statistics, from None at 0 to Hour at 5.
 */
namespace StandardHelper.Models.Filter
{
    public enum AdvancedStatisticsTemporaryGrouping
    {
        None=0,
        Year=1,
        Month=2,
        Week=3,
        Day=4,
        Hour=5,
    }
}
