/*
 * Carries the closed order document back to the caller, or an error message, or an exception and
 * code for ResponseModel.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class CloseRestaurantOrderResponse : ResponseModel
    {
        public DocumentsModel Order { get; set; }

        /// <summary>
        /// The flag is true exactly when an order document is supplied.
        /// </summary>
        public CloseRestaurantOrderResponse(DocumentsModel order) : base(order != null)
        {
            Order = order;
        }

        /// <summary>
        /// Passes the text straight to the base; Order stays null.
        /// </summary>
        public CloseRestaurantOrderResponse(string errorMessage) : base(errorMessage)
        {
        }

        /// <summary>
        /// Order is not set and stays null on this path.
        /// </summary>
        public CloseRestaurantOrderResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
