/*
 * Reports the outcome of adding or updating a table device, carrying the model when one exists and
 * otherwise an exception with code or a reason turned into an exception.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class AddOrUpdateRestaurantTableDeviceResponse : ResponseModel
    {
        public RestaurantTableDeviceModel RestaurantTableDeviceModel { get; set; }

        /// <summary>
        /// The base flag is derived from the model being non-null and from nothing else.
        /// </summary>
        public AddOrUpdateRestaurantTableDeviceResponse(RestaurantTableDeviceModel model) : base(model != null)
        {
            RestaurantTableDeviceModel = model;
        }

        /// <summary>
        /// No model is set, so the property stays null.
        /// </summary>
        public AddOrUpdateRestaurantTableDeviceResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }

        /// <summary>
        /// Wraps the reason in a new Exception and uses code 0 with an empty string array.
        /// </summary>
        public AddOrUpdateRestaurantTableDeviceResponse(string reason) : base(new Exception(reason), 0, Array.Empty<string>())
        {
        }
    }
}
