using System;


namespace Common.Model.Filter
{
    /// <summary>
    /// Holds a device code, a hardware id text and a nullable enabled flag on top of GenericFilter.
    /// The constructor sets only DeviceCode and the inherited ID.
    /// </summary>
    [Serializable]
    public class RestaurantWaiterDevicesFilter : GenericFilter
    {

        public string DeviceCode { get; set; }
        public string HardwareId { get; set; }
        public bool? Enabled { get; set; }

        public RestaurantWaiterDevicesFilter(string deviceCode = "", long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            DeviceCode = deviceCode;
        }
    }
}
