using System;

namespace Common.Enum
{
	/// <summary>
	/// Cyneren = 0 is what an unset engine field reads as.
	/// </summary>
	[Serializable]
	public enum FidelityEngine
	{
		Cyneren = 0,
		PromoShop = 1,
		ARD = 2,
	}
}
