/*
 * Returns one waiter device model, or an exception with code, through the ResponseModel base.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantWaiterDeviceResponse : ResponseModel
    {
        public RestaurantWaiterDeviceModel RestaurantWaiterDeviceModel { get; set; }

        /// <summary>
        /// The flag is true exactly when a model is supplied.
        /// </summary>
        public GetRestaurantWaiterDeviceResponse(RestaurantWaiterDeviceModel model) : base(model != null)
        {
            RestaurantWaiterDeviceModel = model;
        }

        /// <summary>
        /// The waiter device property stays null.
        /// </summary>
        public GetRestaurantWaiterDeviceResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
