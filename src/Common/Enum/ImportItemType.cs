/*
 * Kinds of item import change: NewItem 0, then 1 to 3 by order.
 */
using System;

namespace Common.Enum
{
	[Serializable]
	public enum ImportItemType
	{
		NewItem = 0,
		DecreasePrice,
		IncreasePrice,
		ChangeOtherInfo,
	}
}
