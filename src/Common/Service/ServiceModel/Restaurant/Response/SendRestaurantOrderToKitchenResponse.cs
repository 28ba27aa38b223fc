/*
 * Reply listing sent and pending row ids, where output was printed, and error texts. The default
 * form reports success, and both forms start every list as an empty array.
 */
using System;
using Common.Model;
using Common.Service.ServiceHelper;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class SendRestaurantOrderToKitchenResponse : ResponseModel
    {
        public long[] SentRowIds { get; set; } = Array.Empty<long>();
        public string[] PrintedOn { get; set; } = Array.Empty<string>();
        public string[] Errors { get; set; } = Array.Empty<string>();
        public long[] PendingRowIds { get; set; } = Array.Empty<long>();

        public SendRestaurantOrderToKitchenResponse() : base(true)
        {
        }

        /// <summary>
        /// The lists stay empty here too, so readers need no null checks.
        /// </summary>
        public SendRestaurantOrderToKitchenResponse(Exception ex, int code) : base(ex, code)
        {
        }
    }
}
