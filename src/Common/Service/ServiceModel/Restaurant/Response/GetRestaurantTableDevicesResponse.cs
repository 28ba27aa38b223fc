/*
 * Carries an array of table device models, or the exception and code that ended the lookup.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantTableDevicesResponse : ResponseModel
    {
        public RestaurantTableDeviceModel[] RestaurantTableDeviceModels { get; set; }

        /// <summary>
        /// A null array gives false; an empty one gives true.
        /// </summary>
        public GetRestaurantTableDevicesResponse(RestaurantTableDeviceModel[] models) : base(models != null)
        {
            // Kept as given; null is not replaced.
            RestaurantTableDeviceModels = models;
        }

        /// <summary>
        /// The array property stays null on this path.
        /// </summary>
        public GetRestaurantTableDevicesResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
