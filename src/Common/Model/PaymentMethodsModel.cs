/*
 * Payment method name paired with its FattElettPaymentType enum value.
 */
using Common.Enum;
using Newtonsoft.Json;
using System;
using Common.Helper;
using Common.Helper.Extention;
using Common.Model.Descriptors;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Common.Model
{
    /// <summary>
    /// Metodi di pagamento, da promuoveresul db
    /// </summary>
    [Serializable]
    public class PaymentMethodsModel : Models
    {
        public String PaymentMethods { get; set; }
        
        public FattElettPaymentType FattElettPaymentType { get; set; }

        [SkipExport]
        public int _FattElettPaymentType
        {
            // Integer mirror of FattElettPaymentType for binding; the setter casts any int, so
            // values outside the enum are stored as they are.
            get { return FattElettPaymentType.ToInt(); }
            set { FattElettPaymentType = (FattElettPaymentType) value ; }
        }
    }
}
