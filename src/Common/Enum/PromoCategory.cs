/*
 * Promotion categories: Discount 0, then TakeBuy, ExtraPoint and Trigger at 1 to 3.
 */
using System;

namespace Common.Enum
{
	[Serializable]
	public enum PromoCategory
	{
		Discount = 0,
		TakeBuy,
		ExtraPoint,
		Trigger
	}
}
