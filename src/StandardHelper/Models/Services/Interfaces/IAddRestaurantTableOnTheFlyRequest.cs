/*
 * Data for adding a table: a nullable hall id, the table name, seats, a service-only flag and the
 * creator.
 */
namespace StandardHelper.Models.Services.Interfaces
{
    public interface IAddRestaurantTableOnTheFlyRequest
    {
        long? HallId { get; set; }
        string Table { get; set; }
        int Seats { get; set; }
        bool OnlyForThisService { get; set; }
        string CreatedBy { get; set; }
    }
}
