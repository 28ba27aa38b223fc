/*
 * Time aggregation steps: Day 0, Month 1 and Year 2, by declaration order.
 */
namespace StandardHelper.Enum
{
	public enum AggregationType
	{
		Day = 0,
		Month,
		Year,
	}
}
