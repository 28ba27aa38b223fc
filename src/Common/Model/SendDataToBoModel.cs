/*
 * Carries a barcode with a quantity and an optional lot and expiration, on the shared Models base.
 */
using System;

namespace Common.Model {
    [Serializable]
    public class SendDataToBoModel : Models {
        public string Barcode { get; set; }
        public double Quantity { get; set; }
        public string Lot { get; set; }
        public DateTime? Expiration { get; set; }
    }
}
