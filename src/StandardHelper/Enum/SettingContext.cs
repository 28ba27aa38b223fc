/*
 * Groups the cash settings; each value mostly equals the first number of its CashSetting block, as
 * with Printer 3500 and PrinterModel 3500.
 */
using System;

namespace StandardHelper.Enum
{
    [Serializable()]
    public enum SettingContext
    {
        System = 100,
        General = 1000,
        Tickets = 1500,
        PaymentTypes = 1600,
        Comunication = 2000,
        CashRt = 3000,
        Printer = 3500,
        Scanner = 4000,
        AutomaticDrowner = 5000,
        POS = 6000,
        POS_2 = 6100,
        Style = 7000,
        Advanced = 9000,
    }
}
