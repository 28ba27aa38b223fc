/*
 * Stock level filter for statistics: positive, negative, zero, their combinations, or All at 5.
 */
namespace StandardHelper.Models.Filter
{
    public enum AdvancedStatisticsLevelStock
    {
        OnlyPositive=0,
        OnlyNegatve=1,
        OnlyZero=2,
        OnlyPositive_Zero=3,
        OnlyNegatve_Zero=4,
        All=5,
    }
}
