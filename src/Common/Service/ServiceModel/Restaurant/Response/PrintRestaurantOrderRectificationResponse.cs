/*
 * Collects where a rectification was printed and which errors arose, or carries an exception with
 * code.
 */
using Common.Service.ServiceHelper;
using System;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class PrintRestaurantOrderRectificationResponse : ResponseModel
    {
        /// <summary>
        /// Both arrays start empty in every constructor, the exception one included, so readers
        /// never meet null unless a caller sets it.
        /// </summary>
        public string[] PrintedOn { get; set; } = Array.Empty<string>();
        public string[] Errors { get; set; } = Array.Empty<string>();

        /// <summary>
        /// Passes true and leaves both arrays empty; the caller fills them after construction.
        /// </summary>
        public PrintRestaurantOrderRectificationResponse() : base(true) { }

        public PrintRestaurantOrderRectificationResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>()) { }
    }
}
