/*
 * Opens an order on the given TableId, with nullable covers, the creator and a ClientGuid.
 */
namespace StandardHelper.Models.Services.Interfaces
{
    public interface IOpenRestaurantTableOrderRequest
    {
        public long TableId { get; set; }
        public int? Covers { get; set; }
        public string CreatedBy { get; set; }
        public string ClientGuid { get; set; }
    }
}
