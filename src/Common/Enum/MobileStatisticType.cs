/*
 * Mobile statistic kinds with explicit values: SellCash 0 and SellCashDepartment 1.
 */
using System;

namespace Common.Enum
{
	[Serializable]
	public enum MobileStatisticType
	{
		SellCash = 0,
		SellCashDepartment = 1,
	}
}
