/*
 * Kinds of update; without explicit numbers, None is 0 and PowerShell is 4.
 */
using System;

namespace StandardHelper.Enum
{
    public enum UpdateType
    {
        None,
        Files,
        SQLStructures,
        SQLData,
        PowerShell,
    }
}
