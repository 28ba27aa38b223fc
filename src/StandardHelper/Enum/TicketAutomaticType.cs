/*
 * Modes for the TicketAutomaticType setting, whose default "0" is Manual.
 */
using System;

namespace StandardHelper.Enum
{
    [Serializable()]
    public enum TicketAutomaticType
    {
        Manual=0,
        GdoPay=1,
    }
}
