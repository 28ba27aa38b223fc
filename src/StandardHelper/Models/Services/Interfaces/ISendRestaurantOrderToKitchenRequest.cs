/*
 * Names the order to send to the kitchen and who sent it.
 */
namespace StandardHelper.Models.Services.Interfaces
{
    public interface ISendRestaurantOrderToKitchenRequest
    {
        public long OrderId { get; set; }
        public string CreatedBy { get; set; }
    }
}
