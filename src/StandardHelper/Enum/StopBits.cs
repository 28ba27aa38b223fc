using System;

namespace StandardHelper.Enum
{
    /// <summary>
    /// Values are codes, not counts: "1" is One, "2" is Two, and 1.5 stop bits is 3.
    /// </summary>
    [Serializable()]
    public enum StopBits
    {
        None = 0,
        //
        // Riepilogo:
        //     Uno stop bit viene utilizzato per ogni byte trasmesso.
        One = 1,
        //
        // Riepilogo:
        //     Vengono utilizzati due stop bit per ogni byte trasmesso.
        Two = 2,
        //
        // Riepilogo:
        //     1,5 stop bit vengono utilizzati per ogni byte trasmesso.
        OnePointFive = 3,
    }
}
