/*
 * Carries restaurant formats as an array, as a count on its own, or as a bare result flag, or else
 * an exception with code.
 */
using Common.Service.ServiceHelper;
using System;
using Common.Model;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class RestaurantFormatsResponse : ResponseModel
    {
        /// <summary>
        /// Starts empty in every constructor, so only a caller assigning null later can make it
        /// null.
        /// </summary>
        public RestaurantFormatModel[] Formats { get; set; } = Array.Empty<RestaurantFormatModel>();
        public int Count { get; set; }

        public RestaurantFormatsResponse() : base(true) { }

        /// <summary>
        /// Null gives a false flag, an empty Formats and Count 0; an array of three formats gives
        /// Count 3.
        /// </summary>
        public RestaurantFormatsResponse(RestaurantFormatModel[] formats) : base(formats != null)
        {
            Formats = formats ?? Array.Empty<RestaurantFormatModel>();
            Count = Formats.Length;
        }

        /// <summary>
        /// Formats stays empty here, so Count can differ from Formats.Length.
        /// </summary>
        public RestaurantFormatsResponse(int count) : base(true)
        {
            Count = count;
        }

        /// <summary>
        /// The flag goes to the base unchanged; Formats is empty and Count is 0.
        /// </summary>
        public RestaurantFormatsResponse(bool result) : base(result) { }

        public RestaurantFormatsResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>()) { }
    }
}
