/*
 * Month names, full and short, both zero-based: January 0 to December 11, unlike DateTime.Month,
 * which runs 1 to 12.
 */
namespace Common.Enum
{
	public enum Months
	{
		January = 0,
		February,
		March,
		April,
		May,
		June,
		July,
		August,
		September,
		October,
		November,
		December
	}
	public enum MonthsShort
	{
		Jan = 0,
		Feb,
		Mar,
		Apr,
		May,
		Jun,
		Jul,
		Aug,
		Sept,
		Oct,
		Nov,
		Dec
	}
}
