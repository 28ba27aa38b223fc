/*
 * Holds one restaurant ingredient: its code and text, an add price and a remove discount, and an
 * optional linked item with quantity and material type. New instances start enabled.
 */
using System;
using Common.Enum;
using Common.Model.Descriptors;

namespace Common.Model
{
	[Serializable]
	public class RestaurantIngredientModel : Models
	{
		public string Code { get; set; }

		[SkipExport]
		public long? NumerationID { get; set; }

		public string Ingredient { get; set; }

		public string? Description { get; set; }

		public bool Enabled { get; set; }

		public double AddPrice { get; set; }

		public double RemoveDiscount { get; set; }

		[SkipExport]
		public long? ItemId { get; set; }

		public string ItemCode { get; set; }

		public string ItemDescription { get; set; }

		public double? Quantity { get; set; }

		public MaterialType? MaterialType { get; set; }

		public RestaurantIngredientModel()
		{
			Enabled = true;
		}
	}
}
