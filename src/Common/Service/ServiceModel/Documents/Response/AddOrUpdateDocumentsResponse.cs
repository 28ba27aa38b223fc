/*
 * Reply carrying a DocumentsModel. Result is true only when a model is given; the other
 * constructors copy an existing reply or record a failure with an exception and code.
 */
using System;
using Common.Model;
using Common.Service.ServiceHelper;

namespace Common.Service.ServiceModel.Documents.Response
{
    [Serializable]
    public class AddOrUpdateDocumentsResponse: ResponseModel
    {
        public DocumentsModel DocumentsModel { get; set; }

        public AddOrUpdateDocumentsResponse(ResponseModel res) : base(res)
        {
        }

        public AddOrUpdateDocumentsResponse(DocumentsModel documentsModel) : base(documentsModel != null)
        {
            DocumentsModel = documentsModel;
        }

        public AddOrUpdateDocumentsResponse(Exception ex, int code) : base(ex, code)
        {
        }
    }
}
