/*
 * Returns the hall produced by an add or update call, or the exception and code that stopped it;
 * the constructor chosen decides what the ResponseModel base receives.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class AddOrUpdateRestaurantHallResponse : ResponseModel
    {
        public RestaurantHallModel RestaurantHallModel { get; set; }

        /// <summary>
        /// A null hall makes the base flag false while the property is still assigned null.
        /// </summary>
        public AddOrUpdateRestaurantHallResponse(RestaurantHallModel restaurantHallModel) : base(restaurantHallModel != null)
        {
            RestaurantHallModel = restaurantHallModel;
        }

        /// <summary>
        /// The hall property is never set on this path and stays null.
        /// </summary>
        public AddOrUpdateRestaurantHallResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
