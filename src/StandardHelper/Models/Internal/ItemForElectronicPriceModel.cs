/*
 * Item data for electronic price labels, with derived prices. A DiscountUnitPrice that is null,
 * zero or negative means no discount: FinalPrice falls back to UnitPrice, and both discount values
 * are 0.
 */
using System;

namespace StandardHelper.Models.Internal
{
    public class ItemForElectronicPriceModel
    {
        public long ItemId { get; set; }
        public string ItemCode { get; set; }
        public string Description { get; set; }
        public double UnitPrice { get; set; }
        public double? DiscountUnitPrice { get; set; }

        public double FinalPrice => !DiscountUnitPrice.HasValue || DiscountUnitPrice.Value <= 0
            ? UnitPrice
            : DiscountUnitPrice.Value;

        /// <summary>
        /// Example: UnitPrice 10 with DiscountUnitPrice 7.5 gives a DiscountVal of 2.5 and a
        /// DiscountPerc of 25.
        /// </summary>
        public double DiscountPerc => !DiscountUnitPrice.HasValue || DiscountUnitPrice.Value <= 0
            ? 0
            : Math.Round(100 * DiscountVal / UnitPrice, 2);

        public double DiscountVal => !DiscountUnitPrice.HasValue || DiscountUnitPrice.Value <= 0
            ? 0
            : UnitPrice - DiscountUnitPrice.Value;

        public double Stock { get; set; }
        public string Ean { get; set; }
        public string UM { get; set; }
        public double ItemWeight { get; set; }

        /// <summary>
        /// Price per unit of measure. With ItemWeight 0.5 and UnitPrice 3, UnitPriceForUM is 6. A
        /// weight of 0 or less returns the price unchanged, and FinalPriceForUM follows the same
        /// rule.
        /// </summary>
        public double UnitPriceForUM => ItemWeight <= 0 ? UnitPrice : Math.Round(UnitPrice / ItemWeight, 2);

        public double FinalPriceForUM => ItemWeight <= 0 ? FinalPrice : Math.Round(FinalPrice / ItemWeight, 2);

        public int? Plu { get; set; }
        public string EanList { get; set; }
        public DateTime? FromPromoDisc { get; set; }
        public DateTime? ToPromoDisc { get; set; }
        public string PromoType { get; set; }
        public double? TotalPrice { get; set; }
    }
}
