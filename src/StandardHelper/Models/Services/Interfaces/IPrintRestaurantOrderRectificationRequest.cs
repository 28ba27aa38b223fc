/*
 * Names an order, the row ids to rectify, the KitchenRectificationType to apply and who requested
 * it.
 */
using System;

namespace StandardHelper.Models.Services.Interfaces
{
    public interface IPrintRestaurantOrderRectificationRequest
    {
        public long OrderId { get; set; }
        public long[] RowIds { get; set; }
        public Common.Enum.KitchenRectificationType RectificationType { get; set; }
        public string CreatedBy { get; set; }
    }
}
