/*
 * Ways to split: ByAmount 0 or ByRows 1, by declaration order.
 */
using System;
namespace Common.Enum
{
    [Serializable]
    public enum SplitType
    {
        ByAmount = 0,
        ByRows
    }
}
