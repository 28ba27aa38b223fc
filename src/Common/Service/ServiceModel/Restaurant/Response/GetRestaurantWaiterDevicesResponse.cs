/*
 * Carries an array of waiter device models, or the exception and code that ended the lookup.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantWaiterDevicesResponse : ResponseModel
    {
        public RestaurantWaiterDeviceModel[] RestaurantWaiterDeviceModels { get; set; }

        /// <summary>
        /// Only a null array gives a false flag; an empty array is success.
        /// </summary>
        public GetRestaurantWaiterDevicesResponse(RestaurantWaiterDeviceModel[] models) : base(models != null)
        {
            // Kept as given, so null stays null.
            RestaurantWaiterDeviceModels = models;
        }

        /// <summary>
        /// The array property stays null on this path.
        /// </summary>
        public GetRestaurantWaiterDevicesResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
