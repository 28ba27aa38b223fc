using System;

namespace StandardHelper.Enum
{
    /// <summary>
    /// Network is 0, the CashSetting default; Usb is 1.
    /// </summary>
    [Serializable()]
    public enum PrinterConnectionType
    {
        Network = 0,//Modalità originaria di Vision
        Usb = 1,//Modalità USB
    }
}
