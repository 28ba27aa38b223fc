/*
 * Restaurant table statuses: Free 0, then Occupied, Reserved and Cleaning at 1 to 3.
 */
using System;

namespace Common.Enum
{
    [Serializable]
    public enum RestaurantTableStatus
    {
        Free = 0,
        Occupied,
        Reserved,
        Cleaning
    }
}
