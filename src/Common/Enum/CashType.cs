/*
 * Serializable enumeration of five cash types, numbered implicitly from 0 to 4.
 */
namespace Common.Enum
{
    using System;

    [Serializable]
    public enum CashType
    {
        Cyneren,
        PosRevolution,
        Posware,
        Ditron,
        DitronTP
    }
}
