/*
 * Concrete statistics row for sales that adds nothing to the base model.
 */
namespace StandardHelper.Models.Statistics
{
    public class AdvancedStatisticsSellModel:AdvancedStatisticsModel
    {

    }
}
