/*
 * Wraps the ItemsCategoriesFilter used to query item categories.
 */
namespace StandardHelper.Models.Services.Interfaces
{
    public interface IGetItemsCategoriesRequest
    {
        public Common.Model.Filter.ItemsCategoriesFilter Filter { get; set; }
    }
}
