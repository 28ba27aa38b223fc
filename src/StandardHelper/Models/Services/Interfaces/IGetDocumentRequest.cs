/*
 * Asks for one document by id, with or without its lines.
 */
namespace StandardHelper.Models.Services.Interfaces
{
    public interface IGetDocumentRequest
    {
        long DocumentId { get; set; }
        bool WithLines { get; set; }
    }
}
