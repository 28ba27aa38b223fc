/*
 * Carries an array of totem device models, or the exception and code from a failed lookup.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantTotemDevicesResponse : ResponseModel
    {
        public RestaurantTotemDeviceModel[] RestaurantTotemDeviceModels { get; set; }

        /// <summary>
        /// Null gives false; an empty array gives true.
        /// </summary>
        public GetRestaurantTotemDevicesResponse(RestaurantTotemDeviceModel[] models) : base(models != null)
        {
            // The array is stored without replacing null.
            RestaurantTotemDeviceModels = models;
        }

        /// <summary>
        /// The array property stays null here.
        /// </summary>
        public GetRestaurantTotemDevicesResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
