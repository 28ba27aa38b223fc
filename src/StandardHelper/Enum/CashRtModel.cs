/*
 * Cash models with explicit values: None 0, then two models at 1 and 2.
 */
using System;
namespace StandardHelper.Enum
{
	[Serializable]
	public enum CashRtModel
	{
		None = 0,
		Ditron = 1,
		EPSON = 2
	}
}
