/*
 * Returns one totem device model, or an exception and code, through ResponseModel.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantTotemDeviceResponse : ResponseModel
    {
        public RestaurantTotemDeviceModel RestaurantTotemDeviceModel { get; set; }

        /// <summary>
        /// A null model gives a false base flag.
        /// </summary>
        public GetRestaurantTotemDeviceResponse(RestaurantTotemDeviceModel model) : base(model != null)
        {
            RestaurantTotemDeviceModel = model;
        }

        /// <summary>
        /// The totem device property stays null on this path.
        /// </summary>
        public GetRestaurantTotemDeviceResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
