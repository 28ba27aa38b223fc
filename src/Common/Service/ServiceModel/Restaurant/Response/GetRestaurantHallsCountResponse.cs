/*
 * Returns the number of halls, or an exception with code when counting fails.
 */
using Common.Service.ServiceHelper;
using System;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantHallsCountResponse : ResponseModel
    {
        public int Count { get; set; }
        /// <summary>
        /// Always passes true to the base, so any count, zero included, counts as success.
        /// </summary>
        public GetRestaurantHallsCountResponse(int count) : base(true)
        {
            Count = count;
        }

        /// <summary>
        /// Count keeps its default 0 on this path.
        /// </summary>
        public GetRestaurantHallsCountResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
