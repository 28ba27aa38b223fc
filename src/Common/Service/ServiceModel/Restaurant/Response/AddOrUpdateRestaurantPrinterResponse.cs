/*
 * Holds the printer model returned by an add or update call, or the exception and code passed
 * through to ResponseModel when the call fails.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class AddOrUpdateRestaurantPrinterResponse : ResponseModel
    {
        public RestaurantPrinterModel RestaurantPrinterModel { get; set; }

        /// <summary>
        /// Passing null yields a false base flag and no printer.
        /// </summary>
        public AddOrUpdateRestaurantPrinterResponse(RestaurantPrinterModel restaurantPrinterModel) : base(restaurantPrinterModel != null)
        {
            RestaurantPrinterModel = restaurantPrinterModel;
        }

        /// <summary>
        /// RestaurantPrinterModel is left null here.
        /// </summary>
        public AddOrUpdateRestaurantPrinterResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
