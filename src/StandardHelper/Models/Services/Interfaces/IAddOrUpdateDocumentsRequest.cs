/*
 * Carries a DocumentsModel to add or update, together with the FromCashier flag.
 */
using Common.Model;

namespace StandardHelper.Models.Services.Interfaces
{
    public interface IAddOrUpdateDocumentsRequest
    {
        public DocumentsModel DocumentsModel { get; set; }

        public bool FromCashier { get; set; }
    }
}
