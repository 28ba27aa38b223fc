/*
 * Promotion directions: Sell 0 and Buy 1, by declaration order.
 */
using System;
namespace Common.Enum
{
    [Serializable]
    public enum PromoType
    {
        Sell = 0,
        Buy,
    }
}
