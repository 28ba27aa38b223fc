/*
 * Printer models the PrinterModel setting selects; its default "0" is None.
 */
using System;

namespace StandardHelper.Enum
{
    [Serializable()]
    public enum PrinterModel
    {
        None = 0,
        ESCPOS = 1,
    }
}
