/*
 * Carries an array of printer models, or the exception and code from a failed lookup.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantPrintersResponse : ResponseModel
    {
        public RestaurantPrinterModel[] RestaurantPrinterModels { get; set; }

        /// <summary>
        /// Only null gives a false flag; an empty array is success.
        /// </summary>
        public GetRestaurantPrintersResponse(RestaurantPrinterModel[] restaurantPrinterModels) : base(restaurantPrinterModels != null)
        {
            // The array is stored as passed, null included.
            RestaurantPrinterModels = restaurantPrinterModels;
        }

        /// <summary>
        /// The printers property stays null on this path.
        /// </summary>
        public GetRestaurantPrintersResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
