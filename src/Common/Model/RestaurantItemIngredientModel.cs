/*
 * Links an ingredient to an item, with the ingredient's code and text, an optional quantity and
 * material type, and a sort position. New instances start removable.
 */
using System;
using Common.Enum;
using Common.Model.Descriptors;

namespace Common.Model
{
	[Serializable]
	public class RestaurantItemIngredientModel : Models
	{
		[SkipExport]
		public long ItemId { get; set; }

		public long IngredientId { get; set; }

		public string IngredientCode { get; set; }

		public string IngredientDescription { get; set; }

		public double? Quantity { get; set; }

		public MaterialType? MaterialType { get; set; }

		public bool IsRemovable { get; set; }

		public int SortOrder { get; set; }

		public RestaurantItemIngredientModel()
		{
			IsRemovable = true;
		}
	}
}
