/*
 * Wraps the table model produced by an add or update call, or an exception and code, and hands the
 * outcome to ResponseModel.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class AddOrUpdateRestaurantTableResponse : ResponseModel
    {
        public RestaurantTableModel RestaurantTableModel { get; set; }

        /// <summary>
        /// A null table gives a false base flag; the property is assigned either way.
        /// </summary>
        public AddOrUpdateRestaurantTableResponse(RestaurantTableModel restaurantTableModel) : base(restaurantTableModel != null)
        {
            RestaurantTableModel = restaurantTableModel;
        }

        /// <summary>
        /// The table property stays null on this path.
        /// </summary>
        public AddOrUpdateRestaurantTableResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
