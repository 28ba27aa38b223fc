/*
 * Reports how many rows were reprinted, where they were printed and what errors arose, or an
 * exception with code.
 */
using Common.Service.ServiceHelper;
using System;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class ReprintRestaurantOrderResponse : ResponseModel
    {
        /// <summary>
        /// Defaults to 0 and is set only by the caller after construction.
        /// </summary>
        public int ReprintedRows { get; set; }
        public string[] PrintedOn { get; set; } = Array.Empty<string>();
        public string[] Errors { get; set; } = Array.Empty<string>();

        /// <summary>
        /// Passes true before any printing result is known; the caller sets the fields afterwards.
        /// </summary>
        public ReprintRestaurantOrderResponse() : base(true) { }

        public ReprintRestaurantOrderResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>()) { }
    }
}
