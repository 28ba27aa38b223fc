/*
 * Kitchen rectification kinds: Cancelled 0 and Changed 1, by declaration order.
 */
using System;

namespace Common.Enum
{
	[Serializable]
	public enum KitchenRectificationType
	{
		Cancelled = 0,
		Changed
	}
}
