/*
 * Returns the payments recorded for an order as an array, or the exception and code when they
 * could not be read.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantOrderPaymentsResponse : ResponseModel
    {
        public RestaurantOrderPaymentModel[] RestaurantOrderPaymentModels { get; set; }

        /// <summary>
        /// An order with no payments can give an empty array and a true flag; only a null array
        /// gives false.
        /// </summary>
        public GetRestaurantOrderPaymentsResponse(RestaurantOrderPaymentModel[] restaurantOrderPaymentModels) : base(restaurantOrderPaymentModels != null)
        {
            // The array is stored as given; null is not turned into an empty array.
            RestaurantOrderPaymentModels = restaurantOrderPaymentModels;
        }

        /// <summary>
        /// The payments property stays null here.
        /// </summary>
        public GetRestaurantOrderPaymentsResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
