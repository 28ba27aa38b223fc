/*
 * Returns the order opened for a table and whether it was already open, or an exception with code.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class OpenRestaurantTableOrderResponse : ResponseModel
    {
        public DocumentsModel Order { get; set; }
        public bool WasAlreadyOpen { get; set; }

        /// <summary>
        /// The flag depends only on the order; wasAlreadyOpen is stored as given and does not
        /// affect it.
        /// </summary>
        public OpenRestaurantTableOrderResponse(DocumentsModel order, bool wasAlreadyOpen) : base(order != null)
        {
            Order = order;
            WasAlreadyOpen = wasAlreadyOpen;
        }

        /// <summary>
        /// Order stays null and WasAlreadyOpen false on this path.
        /// </summary>
        public OpenRestaurantTableOrderResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
