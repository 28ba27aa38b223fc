/*
 * Last-call promotion row with a discounted price, a code and a piece count. Its margin on the net
 * price is computed as in the discount row.
 */
using System;

namespace Common.Model
{
	[Serializable]
	public class SellPromoLastCallModel : SellPromoChild
	{
		public double PriceDiscount { get; set; }

		public string Code { get; set; }

		public int Pieces { get; set; }

		public double? MarginPerc =>
			((PriceDiscount / (1 + VatValue) - (CediCost ?? LastCost)) / (PriceDiscount / (1 + VatValue)));
	}
}
