/*
 * Holds a device code, a hardware id, an enabled flag and a table id on top of GenericFilter. The
 * constructor sets only DeviceCode and the inherited ID, leaving TableId null.
 */
using System;


namespace Common.Model.Filter
{
    [Serializable]
    public class RestaurantTableDevicesFilter : GenericFilter
    {

        public string DeviceCode { get; set; }
        public string HardwareId { get; set; }
        public bool? Enabled { get; set; }
        public long? TableId { get; set; }

        public RestaurantTableDevicesFilter(string deviceCode = "", long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            DeviceCode = deviceCode;
        }
    }
}
