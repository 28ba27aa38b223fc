/*
 * Carries the result of adding or updating a totem device: the stored model, or a failure given as
 * an exception with code or as a reason string.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class AddOrUpdateRestaurantTotemDeviceResponse : ResponseModel
    {
        public RestaurantTotemDeviceModel RestaurantTotemDeviceModel { get; set; }

        /// <summary>
        /// The base flag is true only when a model object is passed.
        /// </summary>
        public AddOrUpdateRestaurantTotemDeviceResponse(RestaurantTotemDeviceModel model) : base(model != null)
        {
            RestaurantTotemDeviceModel = model;
        }

        /// <summary>
        /// The model property is not touched and stays null.
        /// </summary>
        public AddOrUpdateRestaurantTotemDeviceResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }

        /// <summary>
        /// Turns the reason text into a new Exception with code 0 and no extra strings.
        /// </summary>
        public AddOrUpdateRestaurantTotemDeviceResponse(string reason) : base(new Exception(reason), 0, Array.Empty<string>())
        {
        }
    }
}
