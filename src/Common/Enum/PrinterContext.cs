/*
 * Printer contexts: Kitchen 0, Bar 1, Cash 2 and Other 3, by order.
 */
using System;

namespace Common.Enum
{
	[Serializable]
	public enum PrinterContext
	{
		Kitchen = 0,
		Bar,
        Cash,
        Other,
    }
}
