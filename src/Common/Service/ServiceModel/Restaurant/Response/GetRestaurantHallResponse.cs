/*
 * Returns one hall model, or the exception and code, to the caller through ResponseModel.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantHallResponse : ResponseModel
    {
        public RestaurantHallModel RestaurantHallModel { get; set; }

        /// <summary>
        /// A null hall, such as when none matched, gives a false flag.
        /// </summary>
        public GetRestaurantHallResponse(RestaurantHallModel restaurantHallModel) : base(restaurantHallModel != null)
        {
            RestaurantHallModel = restaurantHallModel;
        }

        /// <summary>
        /// The hall property is left null.
        /// </summary>
        public GetRestaurantHallResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
