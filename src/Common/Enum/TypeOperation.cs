/*
 * Operation kinds with explicit values: SingleTicket 0, Bag 1 and TakeAway 2.
 */
using System;
namespace Common.Enum
{
    [Serializable]
    public enum TypeOperation
    {
        SingleTicket    = 0,
        Bag             = 1,
        TakeAway        = 2
    }
}
