/*
 * Promotion row carrying an ExtraPoint count for its item.
 */
using System;

namespace Common.Model
{
	[Serializable]
	public class SellPromoExtraPointModel : SellPromoChild
	{
		public int ExtraPoint { get; set; }
	}
}
