/*
 * Returns one printer model, or an exception with code, through the ResponseModel base.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantPrinterResponse : ResponseModel
    {
        public RestaurantPrinterModel RestaurantPrinterModel { get; set; }

        /// <summary>
        /// A null printer gives a false base flag.
        /// </summary>
        public GetRestaurantPrinterResponse(RestaurantPrinterModel restaurantPrinterModel) : base(restaurantPrinterModel != null)
        {
            RestaurantPrinterModel = restaurantPrinterModel;
        }

        /// <summary>
        /// The printer property is left null on this path.
        /// </summary>
        public GetRestaurantPrinterResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
