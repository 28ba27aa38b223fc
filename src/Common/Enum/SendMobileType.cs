using System;

namespace Common.Enum
{
	/// <summary>
	/// Same kinds as ImportType's CynerenMobile entries, but numbered and ordered differently, so
	/// don't convert by value.
	/// </summary>
	[Serializable]
	public enum SendMobileType
	{
		ItemList = 0,
		Inventary,
		Order,
		PackingSlip
	}
}
