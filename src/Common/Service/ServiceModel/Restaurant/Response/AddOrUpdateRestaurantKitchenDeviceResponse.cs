/*
 * Reports the outcome of adding or updating a kitchen device, either with the stored model or with
 * a failure given as an exception and code or as plain text.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class AddOrUpdateRestaurantKitchenDeviceResponse : ResponseModel
    {
        public RestaurantKitchenDeviceModel RestaurantKitchenDeviceModel { get; set; }

        /// <summary>
        /// The base flag comes only from whether the model is null.
        /// </summary>
        public AddOrUpdateRestaurantKitchenDeviceResponse(RestaurantKitchenDeviceModel model) : base(model != null)
        {
            RestaurantKitchenDeviceModel = model;
        }

        /// <summary>
        /// The model stays null on this path.
        /// </summary>
        public AddOrUpdateRestaurantKitchenDeviceResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }

        /// <summary>
        /// Builds a new Exception from the reason text and passes code 0 with no extra strings, so
        /// a text-only failure reaches the base in the same form as the exception path.
        /// </summary>
        public AddOrUpdateRestaurantKitchenDeviceResponse(string reason) : base(new Exception(reason), 0, Array.Empty<string>())
        {
        }
    }
}
