/*
 * Wraps the RestaurantIngredientsFilter used for an ingredients query.
 */
using Common.Model.Filter;

namespace StandardHelper.Models.Services.Interfaces
{
    public interface IGetRestaurantIngredientsRequest
    {
        public RestaurantIngredientsFilter Filter { get; set; }
    }
}
