/*
 * Names two log destinations; without explicit numbers, Event is 0 and File is 1.
 */
using System;

namespace StandardHelper.Enum
{
    [Serializable()]
    public enum LoggerDest
    {
        Event,
        File,
    }
}
