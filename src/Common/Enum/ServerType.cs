/*
 * Server roles: Standard 0, then HO 1 and BO 2, by declaration order.
 */
using System;

namespace Common.Enum
{
	[Serializable]
	public enum ServerType
	{
		Standard = 0,
		HO,
		BO
	}
}
