/*
 * Names an order and the row ids to reprint, with the requester.
 */
namespace StandardHelper.Models.Services.Interfaces
{
    public interface IReprintRestaurantOrderRequest
    {
        public long OrderId { get; set; }
        public long[] RowIds { get; set; }
        public string CreatedBy { get; set; }
    }
}
