/*
 * Carries an array of ingredient models, or the exception and code that ended the lookup.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantIngredientsResponse : ResponseModel
    {
        public RestaurantIngredientModel[] RestaurantIngredientModels { get; set; }

        /// <summary>
        /// Only a null array gives a false flag; a zero-length array is still success.
        /// </summary>
        public GetRestaurantIngredientsResponse(RestaurantIngredientModel[] restaurantIngredientModels) : base(restaurantIngredientModels != null)
        {
            // The array is kept as given, with no null replacement.
            RestaurantIngredientModels = restaurantIngredientModels;
        }

        /// <summary>
        /// The ingredients array stays null on this path.
        /// </summary>
        public GetRestaurantIngredientsResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
