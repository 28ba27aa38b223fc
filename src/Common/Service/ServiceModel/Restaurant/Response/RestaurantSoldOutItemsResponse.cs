/*
 * Returns the sold-out items as an array, or an error message, or an exception with code.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class RestaurantSoldOutItemsResponse : ResponseModel
    {
        /// <summary>
        /// Starts as an empty array in every constructor, the error ones included.
        /// </summary>
        public RestaurantSoldOutItemModel[] SoldOutItems { get; set; } = Array.Empty<RestaurantSoldOutItemModel>();

        /// <summary>
        /// Success with an empty list, to be filled by the caller or left empty.
        /// </summary>
        public RestaurantSoldOutItemsResponse() : base(true)
        {
        }

        /// <summary>
        /// A null array gives a false flag but is replaced with an empty one, so SoldOutItems stays
        /// non-null.
        /// </summary>
        public RestaurantSoldOutItemsResponse(RestaurantSoldOutItemModel[] soldOutItems) : base(soldOutItems != null)
        {
            SoldOutItems = soldOutItems ?? Array.Empty<RestaurantSoldOutItemModel>();
        }

        /// <summary>
        /// The message goes to the base unchanged; SoldOutItems stays empty.
        /// </summary>
        public RestaurantSoldOutItemsResponse(string errorMessage) : base(errorMessage)
        {
        }

        public RestaurantSoldOutItemsResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
