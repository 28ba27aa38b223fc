/*
 * AutomaticDrowner models with explicit values: None 0, then four kinds at 1 to 4.
 */
using System;

namespace StandardHelper.Enum
{
	[Serializable]
	public enum AutomaticDrownerType
	{
		None = 0,
		Vne = 1,
		Ditron = 2,
		Glory = 3,
		Cashmatic = 4,
	}
}
