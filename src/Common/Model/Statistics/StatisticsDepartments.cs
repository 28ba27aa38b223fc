/*
 * Adds a department name to the fields of StatisticsModel.
 */
namespace Common.Model.Statistics
{
    public class StatisticsDepartments : StatisticsModel
    {
        public string Department { get; set; }
    }
}
