/*
 * Reports an item's stock for sale: an optional quantity, the remaining amount, a sold-out flag
 * and an OverLineIds array that starts empty.
 */
using System;

namespace Common.Model
{
	[Serializable]
	public class RestaurantSoldOutItemModel : Models
	{
		public long ItemId { get; set; }

		public string ItemDescription { get; set; }

		public double? Quantity { get; set; }

		public double Remaining { get; set; }

		public bool IsSoldOut { get; set; }

		public long[] OverLineIds { get; set; } = Array.Empty<long>();
	}
}
