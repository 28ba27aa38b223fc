/*
 * Names the order to close, an extra discount as a double, and its author.
 */
namespace StandardHelper.Models.Services.Interfaces
{
    public interface ICloseRestaurantOrderRequest
    {
        long OrderId { get; set; }
        double AdditionalDiscount { get; set; }
        string CreatedBy { get; set; }
    }
}
