/*
 * Kinds of stock entry with explicit values 0 to 8, so reordering the members keeps every number.
 */
using System;
namespace Common.Enum
{
    [Serializable]
    public enum EntryType
    {
        None                = 0,
        PositiveAdjust      = 1,
        NegativeAdjust      = 2,
        Buy                 = 3,
        Sell                = 4,
        BuyReturned         = 5,
        InventaryCount      = 6,
        SellReturned        = 7,
        SellReversal        = 8,
    }
}
