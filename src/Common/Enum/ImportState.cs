/*
 * States of an import: StandBy 0 up to ToDelete 4 by declaration order.
 */
using System;

namespace Common.Enum
{
	[Serializable]
	public enum ImportState
	{
		StandBy = 0,
		Confirmed,
		Imported,
		OnError,
		ToDelete
	}
}
