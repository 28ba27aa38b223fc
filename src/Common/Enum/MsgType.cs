using System;

namespace Common.Enum
{
	/// <summary>
	/// No member has value 2. Function is 3 and Configuration is 4.
	/// </summary>
	[Serializable]
	public enum MsgType
	{
		None = 0,
		All = 1, // uso generico
		Function = 3, // on entry is a function
		Configuration = 4 // on entry is a configuration change
	}
}
