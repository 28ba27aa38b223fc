/*
 * Sets an item's availability, with a nullable item id and quantity, and the creator.
 */
namespace StandardHelper.Models.Services.Interfaces
{
    public interface ISetRestaurantSoldOutItemRequest
    {
        long? ItemId { get; set; }
        double? Quantity { get; set; }
        bool Available { get; set; }
        string CreatedBy { get; set; }
    }
}
