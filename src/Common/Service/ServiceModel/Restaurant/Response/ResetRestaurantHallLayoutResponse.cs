/*
 * Returns the tables left after a hall layout reset, or the exception and code from a failed
 * reset.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class ResetRestaurantHallLayoutResponse : ResponseModel
    {
        public RestaurantTableModel[] RestaurantTableModels { get; set; }

        /// <summary>
        /// Null gives a false flag; an empty array still gives true.
        /// </summary>
        public ResetRestaurantHallLayoutResponse(RestaurantTableModel[] restaurantTableModels) : base(restaurantTableModels != null)
        {
            // The array is stored as given, null included.
            RestaurantTableModels = restaurantTableModels;
        }

        /// <summary>
        /// The tables property stays null on this path.
        /// </summary>
        public ResetRestaurantHallLayoutResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
