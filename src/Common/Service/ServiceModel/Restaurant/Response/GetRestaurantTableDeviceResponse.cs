/*
 * Returns a single table device model, or an exception with code, for ResponseModel to report.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantTableDeviceResponse : ResponseModel
    {
        public RestaurantTableDeviceModel RestaurantTableDeviceModel { get; set; }

        /// <summary>
        /// The flag is true only when a model is supplied.
        /// </summary>
        public GetRestaurantTableDeviceResponse(RestaurantTableDeviceModel model) : base(model != null)
        {
            RestaurantTableDeviceModel = model;
        }

        /// <summary>
        /// The table device property stays null.
        /// </summary>
        public GetRestaurantTableDeviceResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
