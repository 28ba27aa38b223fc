/*
 * Concrete statistics row for movements that adds nothing to the base model.
 */
namespace StandardHelper.Models.Statistics
{
    public class AdvancedStatisticsMovementModel:AdvancedStatisticsModel
    {

    }
}
