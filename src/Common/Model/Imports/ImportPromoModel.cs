/*
 * One imported promotion row: supplier, item reference, date range, promo code and type, promo
 * price and normal price, plus optional category, take and buy counts, extra points, trigger item
 * and quantity, and fidelity flag. The constructor tags it with the Promo import type. FromDate
 * and ToDate are non-nullable, so an unset one is DateTime.MinValue.
 */
using System;
using _CE = Common.Enum;

namespace Common.Model.Imports
{

    [Serializable()]
    public class ImportPromoModel : ImportModel
    {
        public long SupplierId { get; set; }
        public string Description { get; set; }
        public string Reference { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }

        //Promo
        public string PromoCode { get; set; }
        public _CE.PromoType PromoType { get; set; }
        public double PricePromo { get; set; }
        public double Price { get; set; }
        public _CE.PromoCategory? PromoCategory { get; set; }
        public int? Take { get; set; }
        public int? Buy { get; set; }
        public int? ExtraPoint { get; set; }
        public string TriggerItem { get; set; }
        public string TriggerItemDescr { get; set; }
        public int? TriggerQuantity { get; set; }
        public bool? OnlyFidelity { get; set; }

        public ImportPromoModel()
        {
            ImportType = _CE.ImportType.Promo;
        }
    }


}
