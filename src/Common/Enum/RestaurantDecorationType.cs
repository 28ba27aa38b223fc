/*
 * Restaurant decoration kinds: Wall 0, Door 1 and Shape 2, by declaration order.
 */
using System;

namespace Common.Enum
{
    [Serializable]
    public enum RestaurantDecorationType
    {
        Wall,
        Door,
        Shape,
    }
}
