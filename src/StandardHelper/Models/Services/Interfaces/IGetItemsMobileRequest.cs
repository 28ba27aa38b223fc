/*
 * Wraps the ItemsFilter used when items are requested for mobile.
 */
namespace StandardHelper.Models.Services.Interfaces
{
    public interface IGetItemsMobileRequest
    {
        public Common.Model.Filter.ItemsFilter ItemsFilter { get; set; }
    }
}
