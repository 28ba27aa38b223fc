/*
 * Reports the result of opening a table order offline: the order, the table, whether it became bis
 * and the table name that was asked for, or else an error message or an exception with code.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class OpenRestaurantTableOrderOfflineResponse : ResponseModel
    {
        public DocumentsModel Order { get; set; }
        public RestaurantTableModel Table { get; set; }
        public bool BecameBis { get; set; }
        public string RequestedTable { get; set; }

        // Success path.
        public OpenRestaurantTableOrderOfflineResponse() : base(true)
        {
        }

        /// <summary>
        /// Both order and table must be non-null for a true flag; for example, an order with a null
        /// table gives false.
        /// </summary>
        public OpenRestaurantTableOrderOfflineResponse(DocumentsModel order,
                                                       RestaurantTableModel table,
                                                       bool becameBis,
                                                       string requestedTable) : base(order != null && table != null)
        {
            Order = order;
            Table = table;
            BecameBis = becameBis;
            // Stored as given, so callers can compare it with Table when BecameBis is true.
            RequestedTable = requestedTable;
        }

        /// <summary>
        /// The message goes straight to the base; every property keeps its default (null or false).
        /// </summary>
        public OpenRestaurantTableOrderOfflineResponse(string errorMessage) : base(errorMessage)
        {
        }

        /// <summary>
        /// All four properties keep their defaults on this path.
        /// </summary>
        public OpenRestaurantTableOrderOfflineResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
