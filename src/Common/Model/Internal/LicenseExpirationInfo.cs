/*
 * Carries a license expiry state: expired and unlimited flags, an optional expiration date and an
 * optional day count. Both constructors copy the values as given, without checking them against
 * each other.
 */
using System;

namespace Common.Model.Internal
{
    [Serializable()]
    public class LicenseExpirationInfo : Models
    {
        public bool IsExpired { get; set; }
        public bool Unlimited { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public int? ExpirationBetweenDays { get; set; }

        public LicenseExpirationInfo() { }

        public LicenseExpirationInfo(bool isExpired, bool unlimited, DateTime? expDate, int? expBetweenDays)
        {
            this.IsExpired = isExpired;
            this.Unlimited = unlimited;
            this.ExpirationDate = expDate;
            this.ExpirationBetweenDays = expBetweenDays;
        }
    }
}
