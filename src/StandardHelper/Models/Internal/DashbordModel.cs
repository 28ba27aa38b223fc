/*
 * Row model for one registered installation: PC name, registration, demo or unlimited status, an
 * optional expiration, license data, last ping, enabled flags and per-type device limits.
 * Registration, Expiration and LastPing are longs stored next to text fields; only LastPing's text
 * is computed here.
 */
using System;

namespace StandardHelper.Models.Internal
{
    public class DashbordModel
    {
        public long ID { get; set; }
        public string PcName { get; set; }
        public long Registration { get; set; }
        public string RegistrationTxt { get; set; }
        public bool Demo { get; set; }
        public bool IsUnlimited { get; set; }
        public long? Expiration { get; set; }
        public string ExpirationTxt { get; set; }
        public string ActivationKey { get; set; }
        public long LastPing { get; set; }
        public string IpAddress { get; set; }
        public string License { get; set; }
        public string ClearLicense { get; set; }
        public string Description { get; set; }
        public string Command { get; set; }
        public bool Enabled { get; set; }
        public bool Mobile { get; set; }
        public bool RetailEnabled { get; set; }
        public bool RestaurantEnabled { get; set; }

        /// <summary>
        /// LastPing is read as DateTime ticks, so 0 formats as 01/01/01 00:00:00. A negative value
        /// or one beyond DateTime's tick range throws when this property is read.
        /// </summary>
        public string LastPingString => new DateTime(LastPing).ToString("dd/MM/yy HH:mm:ss");
        public LicenseType LicenseType { get; set; }
        public int MaxCash { get; set; }
        public int MaxWaiterDevices { get; set; }
        public int MaxKitchenDevices { get; set; }
        public int MaxTableDevices { get; set; }
        public int MaxTotemDevices { get; set; }
    }
}
