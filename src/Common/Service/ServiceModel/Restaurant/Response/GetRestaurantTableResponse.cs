/*
 * Returns one table model, or an exception and code, through the ResponseModel base.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantTableResponse : ResponseModel
    {
        public RestaurantTableModel RestaurantTableModel { get; set; }

        /// <summary>
        /// A null table gives a false base flag.
        /// </summary>
        public GetRestaurantTableResponse(RestaurantTableModel restaurantTableModel) : base(restaurantTableModel != null)
        {
            RestaurantTableModel = restaurantTableModel;
        }

        /// <summary>
        /// RestaurantTableModel stays null on this path.
        /// </summary>
        public GetRestaurantTableResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
