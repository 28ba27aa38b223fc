/*
 * Adds an order id to GenericFilter. The constructor takes orderId before the inherited ID, and
 * both default to null.
 */
using System;

namespace Common.Model.Filter
{
    [Serializable]
    public class RestaurantOrderPaymentsFilter : GenericFilter
    {
        public long? OrderId { get; set; }
        public RestaurantOrderPaymentsFilter(long? orderId = null, long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            OrderId = orderId;
        }
    }
}
