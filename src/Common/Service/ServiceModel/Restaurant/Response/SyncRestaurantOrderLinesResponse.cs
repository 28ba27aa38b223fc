/*
 * Reply carrying a document together with rejected entries and sold-out warnings as text; both
 * lists start empty in every constructor.
 */
using System;
using Common.Model;
using Common.Service.ServiceHelper;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class SyncRestaurantOrderLinesResponse : ResponseModel
    {
        public DocumentsModel DocumentModel { get; set; }
        public string[] Rejected { get; set; } = Array.Empty<string>();
        public string[] SoldOutWarnings { get; set; } = Array.Empty<string>();

        public SyncRestaurantOrderLinesResponse() : base(true)
        {
        }

        /// <summary>
        /// Result is true only when a document is given, and a null rejected list is replaced by an
        /// empty one; SoldOutWarnings keeps its empty default.
        /// </summary>
        public SyncRestaurantOrderLinesResponse(DocumentsModel documentModel, string[] rejected)
            : base(documentModel != null)
        {
            DocumentModel = documentModel;
            Rejected = rejected ?? Array.Empty<string>();
        }

        public SyncRestaurantOrderLinesResponse(Exception ex, int code) : base(ex, code)
        {
        }
    }
}
