/*
 * Reports the result of adding or updating a waiter device, holding the model on success and
 * otherwise an exception with code or a text reason.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class AddOrUpdateRestaurantWaiterDeviceResponse : ResponseModel
    {
        public RestaurantWaiterDeviceModel RestaurantWaiterDeviceModel { get; set; }

        /// <summary>
        /// The flag handed to the base depends only on the model not being null.
        /// </summary>
        public AddOrUpdateRestaurantWaiterDeviceResponse(RestaurantWaiterDeviceModel model) : base(model != null)
        {
            RestaurantWaiterDeviceModel = model;
        }

        /// <summary>
        /// The model property keeps its default null here.
        /// </summary>
        public AddOrUpdateRestaurantWaiterDeviceResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }

        /// <summary>
        /// Wraps the reason in a new Exception, uses code 0 and passes no extra strings.
        /// </summary>
        public AddOrUpdateRestaurantWaiterDeviceResponse(string reason) : base(new Exception(reason), 0, Array.Empty<string>())
        {
        }
    }
}
