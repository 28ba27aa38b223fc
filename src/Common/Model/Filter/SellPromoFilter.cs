using Common.Enum;
using System;

namespace Common.Model.Filter
{
    public class SellPromoFilter : GenericFilter
    {

        /// <summary>
        /// Id Fornitore dell'articolo
        /// </summary>
        public long? SupplierId { get; set; }

        /// <summary>
        /// Codice della promozione
        /// </summary>
        public string SellPromoCode { get; set; }

        /// <summary>
        /// Descrizione della promozione
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Da data ora
        /// </summary>
        public DateTime? FromDateTime { get; set; }


        /// <summary>
        /// A data ora
        /// </summary>
        public DateTime? ToDateTime { get; set; }

        /// <summary>
        /// Confermato
        /// </summary>
        public bool? Confirmed { get; set; }

        /// <summary>
        /// Nullable like Confirmed and Expired, so each has an unset state besides true and false.
        /// </summary>
        public bool? Active { get; set; }

        /// <summary>
        /// Scaduto
        /// </summary>
        public bool? Expired { get; set; }

        /// <summary>
        /// Carica le righe
        /// </summary>
        public bool WithLine { get; set; }
        public PromoType SellPromoType { get; set; }

        /// <summary>
        /// Always passes AND logic and all = false to the base, and the promo type is mandatory.
        /// Dates, Confirmed, Active and Expired start null, and WithLine starts false.
        /// </summary>
        public SellPromoFilter(PromoType sellPromoType) : base(false, false) { SellPromoType = sellPromoType; }
    }
}
