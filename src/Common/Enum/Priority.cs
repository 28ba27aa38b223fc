/*
 * Priority levels centred on Normal 0, so lower values mean lower priority.
 */
using System;
namespace Common.Enum
{
    [Serializable]
    public enum Priority
    {
        VeryLow     = -2,
        Low         = -1,
        Normal      =  0,
        High        =  1,
        VeryHigh    =  2
    }
}
