/*
 * Point entry kinds with explicit values, from None 0 to Expired 5.
 */
using System;

namespace Common.Enum
{
	[Serializable]
	public enum PointEntryType
	{
		None		    = 0,
		PositiveAdjust	= 1,
		NegativeAdjust	= 2,
		Collected		= 3,
		Consuming		= 4,
		Expired			= 5
	}
}
