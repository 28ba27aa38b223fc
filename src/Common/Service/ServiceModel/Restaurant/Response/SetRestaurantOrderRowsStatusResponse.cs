/*
 * Reply listing updated row ids and error texts, both starting as empty arrays; the default
 * constructor reports success and the exception constructor reports failure.
 */
using System;
using Common.Service.ServiceHelper;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class SetRestaurantOrderRowsStatusResponse : ResponseModel
    {
        public long[] UpdatedRowIds { get; set; } = Array.Empty<long>();
        public string[] Errors { get; set; } = Array.Empty<string>();

        public SetRestaurantOrderRowsStatusResponse() : base(true)
        {
        }

        public SetRestaurantOrderRowsStatusResponse(Exception ex, int code) : base(ex, code)
        {
        }
    }
}
