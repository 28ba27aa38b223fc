/*
 * Discount promotion row with a discounted price and an optional maximum quantity.
 */
using System;

namespace Common.Model
{
	[Serializable]
	public class SellPromoDiscountModel : SellPromoChild
	{

		public double PriceDiscount { get; set; }

		public double? MaxQuantity { get; set; }

		/// <summary>
		/// Margin is a fraction of the net price. Price 12.2 with VatValue 0.22 nets 10, so a cost
		/// of 7 gives (10 - 7) / 10 = 0.3.
		/// </summary>
		public double? MarginPerc =>
			((PriceDiscount / (1 + VatValue) - (CediCost ?? LastCost)) / (PriceDiscount / (1 + VatValue)));
	}
}
