/*
 * Restaurant device kinds: Waiter 0, Kitchen 1, Table 2 and Totem 3, by order.
 */
using System;

namespace Common.Enum
{
    [Serializable]
    public enum RestaurantDeviceType
    {
        Waiter,
        Kitchen,
        Table,
        Totem,
    }
}
