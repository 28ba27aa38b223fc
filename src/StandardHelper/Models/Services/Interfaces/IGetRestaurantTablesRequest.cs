/*
 * Wraps the RestaurantTablesFilter used for a tables query.
 */
using Common.Model.Filter;

namespace StandardHelper.Models.Services.Interfaces
{
    public interface IGetRestaurantTablesRequest
    {
        public RestaurantTablesFilter Filter { get; set; }
    }
}
