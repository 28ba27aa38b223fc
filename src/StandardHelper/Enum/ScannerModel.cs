/*
 * Scanner models the ScannerModel setting selects; its default "0" is None.
 */
using System;

namespace StandardHelper.Enum
{
    [Serializable()]
    public enum ScannerModel
    {
        None = 0,
        DitronMagellan2300HS = 1,
        DitronMagellan8300 = 2,
    }
}
