/*
 * Opens a table order offline. TableId is nullable and NewTable carries a table model, alongside
 * covers, creator and ClientGuid.
 */
using Common.Model;

namespace StandardHelper.Models.Services.Interfaces
{
    public interface IOpenRestaurantTableOrderOfflineRequest
    {
        string ClientGuid { get; set; }
        long? TableId { get; set; }
        RestaurantOfflineTableModel NewTable { get; set; }
        int? Covers { get; set; }
        string CreatedBy { get; set; }
    }
}
