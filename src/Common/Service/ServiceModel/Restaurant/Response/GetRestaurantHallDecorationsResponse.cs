/*
 * Carries the list of decorations for a hall, or the exception and code that ended the lookup.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantHallDecorationsResponse : ResponseModel
    {
        public RestaurantHallDecorationModel[] RestaurantHallDecorationModels { get; set; }

        /// <summary>
        /// Only null counts as a failure; an empty array gives a true flag with no decorations.
        /// </summary>
        public GetRestaurantHallDecorationsResponse(RestaurantHallDecorationModel[] restaurantHallDecorationModels) : base(restaurantHallDecorationModels != null)
        {
            // The array is stored as passed; null is not replaced with an empty array.
            RestaurantHallDecorationModels = restaurantHallDecorationModels;
        }

        /// <summary>
        /// The decorations property stays null on this path.
        /// </summary>
        public GetRestaurantHallDecorationsResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
