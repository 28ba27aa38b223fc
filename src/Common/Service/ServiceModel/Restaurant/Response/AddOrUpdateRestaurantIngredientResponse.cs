/*
 * Wraps the ingredient returned by an add or update call, or an exception plus numeric code, for
 * the ResponseModel base to report.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class AddOrUpdateRestaurantIngredientResponse : ResponseModel
    {
        public RestaurantIngredientModel RestaurantIngredientModel { get; set; }

        /// <summary>
        /// The flag is true exactly when an ingredient object was supplied; nothing else about the
        /// model is checked.
        /// </summary>
        public AddOrUpdateRestaurantIngredientResponse(RestaurantIngredientModel restaurantIngredientModel) : base(restaurantIngredientModel != null)
        {
            RestaurantIngredientModel = restaurantIngredientModel;
        }

        /// <summary>
        /// The ingredient property keeps its default null, so readers must check the base result
        /// first.
        /// </summary>
        public AddOrUpdateRestaurantIngredientResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
