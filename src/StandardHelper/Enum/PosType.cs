/*
 * Kinds of POS terminal; the PosType and Pos2Type settings both default to None, 0.
 */
using System;

namespace StandardHelper.Enum
{
    [Serializable()]
    public enum PosType
    {
        None=0,
        Protocollo17=1,
        GdoPay=2,
    }
}
