/*
 * Describes what a license permits: expiry, demo state, device caps and which product areas are
 * enabled. It implements IModel directly rather than deriving from Models, so it has no ID, audit
 * fields or change tracking. The Has methods are simple checks over these values.
 */
using System;
using StandardHelper.Models.Internal;
using Common.Interface;
using Common.Model.Descriptors;
using Newtonsoft.Json;

namespace Common.Model {
    [Serializable]
    public class LicenseModel : IModel {
        public DateTime? Expiration { get; set; }
        [SkipExport] public bool IsUnlimited { get; set; }
        public DateTime? Registration { get; set; }
        public bool IsDemo { get; set; }

        public bool CanMobile { get; set; }

        public LicenseType LicenseType { get; set; }

        public int MaxCash { get; set; }

        public int MaxWaiterDevices { get; set; }
        public int MaxKitchenDevices { get; set; }
        public int MaxTableDevices { get; set; }
        public int MaxTotemDevices { get; set; }

        /// <summary>
        /// A new license has retail on and restaurant off until these flags are assigned.
        /// </summary>
        public bool RetailEnabled { get; set; } = true;
        public bool RestaurantEnabled { get; set; } = false;

        /// <summary>
        /// True only for OnlyBackend and AllFeatures. Any other LicenseType value returns false.
        /// </summary>
        public bool HasBackend() => this.LicenseType == LicenseType.OnlyBackend || this.LicenseType == LicenseType.AllFeatures;
        public bool HasRetail() => this.RetailEnabled;
        public bool HasRestaurant() => this.RestaurantEnabled;

    }
}
