/*
 * Returns the table device model for the calling device, or an exception and code, through
 * ResponseModel.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetMyRestaurantTableDeviceResponse : ResponseModel
    {
        public RestaurantTableDeviceModel RestaurantTableDeviceModel { get; set; }

        /// <summary>
        /// The base flag is true only when a model is found and passed in.
        /// </summary>
        public GetMyRestaurantTableDeviceResponse(RestaurantTableDeviceModel model) : base(model != null)
        {
            RestaurantTableDeviceModel = model;
        }

        /// <summary>
        /// The model property stays null here.
        /// </summary>
        public GetMyRestaurantTableDeviceResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
