/*
 * Reply carrying one DocumentsModel. Passing null gives Result false, while the exception
 * constructor gives a failure whose MessageParams is an empty array.
 */
using System;
using Common.Model;
using Common.Service.ServiceHelper;

namespace Common.Service.ServiceModel.Documents.Response
{
    [Serializable]
    public class GetDocumentResponse : ResponseModel
    {
        public DocumentsModel DocumentModel { get; set; }

        public GetDocumentResponse(DocumentsModel documentModel) : base(documentModel != null)
        {
            DocumentModel = documentModel;
        }

        public GetDocumentResponse(Exception ex, int code) : base(ex, code)
        {
        }
    }
}
