/*
 * Carries an array of table models, or the exception and code from a failed query.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantTablesResponse : ResponseModel
    {
        public RestaurantTableModel[] RestaurantTableModels { get; set; }

        /// <summary>
        /// Only a null array gives a false flag; an empty result is still success.
        /// </summary>
        public GetRestaurantTablesResponse(RestaurantTableModel[] restaurantTableModels) : base(restaurantTableModels != null)
        {
            // Stored exactly as given, null included.
            RestaurantTableModels = restaurantTableModels;
        }

        /// <summary>
        /// The tables property stays null here.
        /// </summary>
        public GetRestaurantTablesResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
