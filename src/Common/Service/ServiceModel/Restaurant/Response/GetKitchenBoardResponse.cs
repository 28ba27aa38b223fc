/*
 * Returns the orders shown on the kitchen board, or an error message, or an exception with code.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetKitchenBoardResponse : ResponseModel
    {
        public DocumentsModel[] Orders { get; set; }

        /// <summary>
        /// A null array sets the base flag false but still leaves Orders as an empty array, so it
        /// can be enumerated without a null check.
        /// </summary>
        public GetKitchenBoardResponse(DocumentsModel[] orders) : base(orders != null)
        {
            Orders = orders ?? Array.Empty<DocumentsModel>();
        }

        /// <summary>
        /// Orders is not assigned on this path or the next, so it stays null there.
        /// </summary>
        public GetKitchenBoardResponse(string errorMessage) : base(errorMessage)
        {
        }

        public GetKitchenBoardResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
