/*
 * Take-and-buy promotion row with Take and Buy counts and an OnlyOne flag.
 */
using System;

namespace Common.Model
{
	[Serializable]
	public class SellPromoTakeBuyModel : SellPromoChild
	{
		public int Take { get; set; }

		public int Buy { get; set; }

		public bool OnlyOne { get; set; }
	}
}
