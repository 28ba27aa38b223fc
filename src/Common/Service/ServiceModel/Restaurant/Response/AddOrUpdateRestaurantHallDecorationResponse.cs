/*
 * Carries the result of adding or updating a hall decoration back to the caller, either the saved
 * model or an exception with a numeric code, both handed on to ResponseModel.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class AddOrUpdateRestaurantHallDecorationResponse : ResponseModel
    {
        public RestaurantHallDecorationModel RestaurantHallDecorationModel { get; set; }

        /// <summary>
        /// The base flag depends only on the model, so a null model gives a false flag and an empty
        /// RestaurantHallDecorationModel.
        /// </summary>
        public AddOrUpdateRestaurantHallDecorationResponse(RestaurantHallDecorationModel restaurantHallDecorationModel) : base(restaurantHallDecorationModel != null)
        {
            RestaurantHallDecorationModel = restaurantHallDecorationModel;
        }

        /// <summary>
        /// Adds no extra message strings to the base; the model property stays null.
        /// </summary>
        public AddOrUpdateRestaurantHallDecorationResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
