/*
 * Wraps the RestaurantHallsFilter used for a halls query.
 */
using Common.Model.Filter;

namespace StandardHelper.Models.Services.Interfaces
{
    public interface IGetRestaurantHallsRequest
    {
        public RestaurantHallsFilter Filter { get; set; }
    }
}
