/*
 * Table shapes: Rectangle 0 and Round 1, by declaration order.
 */
using System;

namespace Common.Enum
{
    [Serializable]
    public enum TableShape
    {
        Rectangle = 0,
        Round
    }
}
