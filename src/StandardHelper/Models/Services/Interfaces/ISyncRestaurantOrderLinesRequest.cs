/*
 * Sends an order's line changes as RestaurantLineChangeModel entries, with nullable covers, the
 * creator and a ForPayment flag.
 */
using Common.Model;
using Common.Model.Filter;
using StandardHelper.Enum;

namespace StandardHelper.Models.Services.Interfaces
{
    public interface ISyncRestaurantOrderLinesRequest
    {
        long OrderId { get; set; }
        int? Covers { get; set; }
        RestaurantLineChangeModel[] Changes { get; set; }
        string CreatedBy { get; set; }

        bool ForPayment { get; set; }
    }
}
