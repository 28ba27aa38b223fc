/*
 * Returns one kitchen device model, or an exception and code, for ResponseModel to report.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantKitchenDeviceResponse : ResponseModel
    {
        public RestaurantKitchenDeviceModel RestaurantKitchenDeviceModel { get; set; }

        /// <summary>
        /// A null model sets the base flag false.
        /// </summary>
        public GetRestaurantKitchenDeviceResponse(RestaurantKitchenDeviceModel model) : base(model != null)
        {
            RestaurantKitchenDeviceModel = model;
        }

        /// <summary>
        /// The kitchen device property stays null here.
        /// </summary>
        public GetRestaurantKitchenDeviceResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
