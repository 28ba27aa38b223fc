/*
 * Entity states numbered 0 to 5 by order, with System set apart at 10.
 */
using System;

namespace Common.Enum
{
	[Serializable]
	public enum State
	{
		Active = 0,
		OnError,
		Inactive,
		Disconnected,
		ToAdd,
		ToDelete,
		System = 10
	}
}
