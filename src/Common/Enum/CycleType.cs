/*
 * Serializable enumeration of two cycle types, Active (0) and Passive (1).
 */
namespace Common.Enum
{
    using System;

    [Serializable]
    public enum CycleType
    {
        Active, Passive
    }
}
