/*
 * Serializable enumeration of two category types, retail (0) and restaurant menu (1).
 */
using System;

namespace Common.Enum
{
    [Serializable]
    public enum CategoryType
    {
        Retail,
        RestaurantMenu
    }
}
