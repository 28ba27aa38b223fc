/*
 * Order row statuses from Ordered 0 to Cancelled 4. The rules class holds WaiterConfirmsServed,
 * which has no initializer and so reads false.
 */
using System;

namespace Common.Enum
{
    [Serializable]
    public enum RestaurantOrderRowStatus
    {
        Ordered = 0,
        InPreparation,
        Ready,
        Served,
        Cancelled
    }

    public static class RestaurantServiceRules
    {
        public static readonly bool WaiterConfirmsServed;
    }
}
