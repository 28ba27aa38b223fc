/*
 * Returns the number of kitchen devices, or an exception and code when the count could not be
 * produced.
 */
using Common.Service.ServiceHelper;
using System;

namespace Common.Service.ServiceModel.Restaurant.Response
{
    [Serializable]
    public class GetRestaurantKitchenDevicesCountResponse : ResponseModel
    {
        public int Count { get; set; }
        /// <summary>
        /// Success is passed to the base unconditionally, so a count of 0 still reads as success.
        /// </summary>
        public GetRestaurantKitchenDevicesCountResponse(int count) : base(true)
        {
            Count = count;
        }

        /// <summary>
        /// Count stays at its default 0 here.
        /// </summary>
        public GetRestaurantKitchenDevicesCountResponse(Exception ex, int code) : base(ex, code, Array.Empty<string>())
        {
        }
    }
}
