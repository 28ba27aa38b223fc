/*
 * Carries an array of kitchen device models, or the exception and code that ended the lookup.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantKitchenDevicesResponse : ResponseModel
    {
        public RestaurantKitchenDeviceModel[] RestaurantKitchenDeviceModels { get; set; }

        /// <summary>
        /// Null means failure; an empty array still gives a true flag.
        /// </summary>
        public GetRestaurantKitchenDevicesResponse(RestaurantKitchenDeviceModel[] models) : base(models != null)
        {
            // Stored without null replacement, so null stays null.
            RestaurantKitchenDeviceModels = models;
        }

        /// <summary>
        /// The array property stays null on this path.
        /// </summary>
        public GetRestaurantKitchenDevicesResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
