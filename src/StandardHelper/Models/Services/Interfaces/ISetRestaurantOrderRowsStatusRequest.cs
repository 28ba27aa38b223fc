/*
 * Applies one RestaurantOrderRowStatus to the listed row ids of an order, recording UpdatedBy.
 */
using System;

namespace StandardHelper.Models.Services.Interfaces
{
    public interface ISetRestaurantOrderRowsStatusRequest
    {
        public long OrderId { get; set; }
        public long[] RowIds { get; set; }
        public Common.Enum.RestaurantOrderRowStatus Status { get; set; }
        public string UpdatedBy { get; set; }
    }
}
