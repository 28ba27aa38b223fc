/*
 * Carries an array of hall models, or the exception and code that stopped the query.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantHallsResponse : ResponseModel
    {
        public RestaurantHallModel[] RestaurantHallModels { get; set; }

        /// <summary>
        /// An empty array still gives a true flag; only null gives false.
        /// </summary>
        public GetRestaurantHallsResponse(RestaurantHallModel[] restaurantHallModels) : base(restaurantHallModels != null)
        {
            // Stored as given, so a null array stays null.
            RestaurantHallModels = restaurantHallModels;
        }

        /// <summary>
        /// RestaurantHallModels stays null on this path.
        /// </summary>
        public GetRestaurantHallsResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
