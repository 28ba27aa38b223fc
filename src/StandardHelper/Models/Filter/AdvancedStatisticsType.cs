/*
 * Chooses the data an advanced statistic covers: Sell, Buy or Movements.
 */
namespace StandardHelper.Models.Filter
{
    public enum AdvancedStatisticsType
    {
        Sell=0,
        Buy=1,
        Movements=2,
    }
}
