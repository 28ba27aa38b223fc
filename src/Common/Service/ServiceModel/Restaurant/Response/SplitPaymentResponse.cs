/*
 * Reply carrying a restaurant order payment, the rest amount and the row ids still open.
 */
using System;
using Common.Model;
using Common.Service.ServiceHelper;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class SplitPaymentResponse : ResponseModel
    {
        public RestaurantOrderPaymentModel Payment { get; set; }
        public double Rest { get; set; }
        public long[] OpenRowIds { get; set; }

        public SplitPaymentResponse(RestaurantOrderPaymentModel payment, double rest, long[] openRowIds)
            : base(payment != null)
        {
            Payment = payment;
            Rest = rest;
            // A null id list becomes an empty one, and Result follows whether a payment is given.
            // The exception form leaves Payment and OpenRowIds null and Rest at 0.
            OpenRowIds = openRowIds ?? Array.Empty<long>();
        }

        public SplitPaymentResponse(Exception ex, int code) : base(ex, code)
        {
        }
    }
}
