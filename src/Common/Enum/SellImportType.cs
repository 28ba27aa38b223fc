using System;

namespace Common.Enum
{
	/// <summary>
	/// No member has value 1. Cyneren is 2.
	/// </summary>
	[Serializable]
	public enum SellImportType
	{
		Posware = 0,
		Cyneren = 2		
	}
}
