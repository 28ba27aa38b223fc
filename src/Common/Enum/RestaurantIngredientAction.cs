/*
 * Restaurant ingredient actions: Added 0 and Removed 1, by declaration order.
 */
using System;

namespace Common.Enum
{
	[Serializable]
	public enum RestaurantIngredientAction
	{
		Added = 0,
		Removed,
	}
}
