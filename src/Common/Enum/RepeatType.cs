/*
 * Repeat rules, plus SpecificWeekDay, where None is 0, Monday 1 and Sunday 7, unlike DayOfWeek,
 * where Sunday is 0.
 */
using System;

namespace Common.Enum
{
	[Serializable]
	public enum RepeatType
	{
		EachDay = 0,
		EachWeek,
		EachMonth,
		EachSpecificDay,
		EachSpecificWeekDay
	}
	public enum SpecificWeekDay
	{
		None,
		Monday,
		Tuesday,
		Wednesday,
		Thursday,
		Friday,
		Saturday,
		Sunday
	}
}
