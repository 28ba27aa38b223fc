using System;

namespace StandardHelper.Enum
{
    /// <summary>
    /// None is 0, so the ScannerHandshake default "0" in CashSetting means no flow control.
    /// </summary>
    [Serializable()]
    public enum Handshake
    {
        None = 0,
        //
        // Riepilogo:
        //     XOn/XOff flow control is used.
        XOnXOff = 1,
        //
        // Riepilogo:
        //     RTS hardware flow control is used.
        RequestToSend = 2,
        //
        // Riepilogo:
        //     Both RTS hardware and XOn/XOff software flow control are used.
        RequestToSendXOnXOff = 3,
    }
}
