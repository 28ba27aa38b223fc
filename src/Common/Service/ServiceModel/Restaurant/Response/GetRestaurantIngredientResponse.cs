/*
 * Returns a single ingredient model, or an exception and numeric code, through the ResponseModel
 * base.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantIngredientResponse : ResponseModel
    {
        public RestaurantIngredientModel RestaurantIngredientModel { get; set; }

        /// <summary>
        /// The flag is true exactly when an ingredient object is supplied; null means failure.
        /// </summary>
        public GetRestaurantIngredientResponse(RestaurantIngredientModel restaurantIngredientModel) : base(restaurantIngredientModel != null)
        {
            RestaurantIngredientModel = restaurantIngredientModel;
        }

        /// <summary>
        /// The ingredient property is not set and stays null.
        /// </summary>
        public GetRestaurantIngredientResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
