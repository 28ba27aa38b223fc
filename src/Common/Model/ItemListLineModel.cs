/*
 * Represents one line of an item list, with most values derived from the attached ItemModel rather
 * than stored. Only ListItemID, Item, Barcode, Description and SpecificPriceGroups hold data;
 * unit, price, promotion, cost and markup are computed on each read. The promotion price and dates
 * read the item's promotion collections in a fixed order: discount, trigger, take-buy, last call.
 * In each case the first non-empty collection decides, and it is sorted the same way, so
 * PricePromo, FromDatetime and ToDatetime refer to the same promotion entry.
 */
using Common.Enum;
using Common.Helper.Extention;
using Common.Model.Descriptors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Model
{
    [Serializable]
    public class ItemListLineModel : Models
    {
        [SkipExport]
        public long ListItemID { get; set; }

        [SkipExport]
        public ItemModel Item { get; set; }

        public string Barcode { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Without an Item the unit falls back to PZ.
        /// </summary>
        public UMs UM => Item?.UM ?? UMs.PZ;


        [SkipExport]
        public int UmToInt => UM.ToInt();

        /// <summary>
        /// getPrice returns a plain double, so this never reads as null; a missing price shows as
        /// 0.
        /// </summary>
        public double? Price => getPrice();

        public bool InPromo => Item?.Promo ?? false;

        public double? PricePromo => getPricePromo();


        public DateTime? FromDatetime => getFromDatePromo();

        public DateTime? ToDatetime => getToDatePromo();

        /// <summary>
        /// Both costs come from the first ItemCost entry and are null when there is no Item or the
        /// list is empty.
        /// </summary>
        public double? LastCost => Item?.ItemCost.FirstOrDefault()?.LastCost;

        public double? AvgCost => Item?.ItemCost.FirstOrDefault()?.AvgCost;

        /// <summary>
        /// Margin on the VAT-free price, as a percentage rounded to 2 decimals; e.g. Price 122 with
        /// VatValue 0.22 gives net 100, and LastCost 80 gives (100-80)*100/100 = 20.
        /// </summary>
        public double MarkUp
        {
            get
            {
                var price = Price;
                // VatValue is used as a fraction, so 0.22 means 22 %.
                var vatFactor = 1 + Item?.VatValue;

                double? noVatprice = price / vatFactor.GetValueOrDefault();

                var noVatMargin = noVatprice - LastCost;

                var noVatMarginTimes100 = noVatMargin * 100;

                double? valPerc = noVatMarginTimes100 / noVatprice;
                // A missing LastCost makes the margin null, which rounds to 0.
                return Math.Round(valPerc.GetValueOrDefault(), 2);
            }
        }

        /// <summary>
        /// Formats the markup, e.g. 20 becomes "20 %".
        /// </summary>
        public string MarkUpPerc => $"{MarkUp} %";

        public long? SpecificPriceGroups { get; set; }

        public string ItemCode
        {
            get => Item?.ItemCode;
            // Creates an empty ItemModel on demand so ItemCode can be assigned on a line that has
            // no Item yet.
            set
            {
                if (Item == null)
                {
                    Item = new ItemModel();
                }
                Item.ItemCode = value;
            }
        }

        public ItemListLineModel() { }

        public ItemListLineModel(long? specificPriceGroups)
        {
            SpecificPriceGroups = specificPriceGroups;
        }
        #region Function

        /// <summary>
        /// Uses the price-table entry for SpecificPriceGroups when one matches, otherwise the first
        /// entry; with no Item or an empty table the result is 0.
        /// </summary>
        private double getPrice()
        {
            double? price = null;
            if (SpecificPriceGroups.HasValue)
            {
                price = Item?.PriceTable.Where(w => w.PriceGroupID == SpecificPriceGroups).FirstOrDefault()?.Price;
            }
            if (price == null)
            {
                price = Item?.PriceTable.FirstOrDefault()?.Price;
            }


            return price.GetValueOrDefault();
        }

        /// <summary>
        /// Only the first non-empty promotion collection counts; discount and last-call entries
        /// give their lowest PriceDiscount.
        /// </summary>
        private double? getPricePromo()
        {
            if (Item?.SellPromoDiscountModel.Any() ?? false)
            {
                return Item?.SellPromoDiscountModel.OrderBy(o => o.PriceDiscount).FirstOrDefault()?.PriceDiscount;
            }
            else if (Item?.SellPromoTriggerModel.Any() ?? false)
            {
                var trigger = Item?.SellPromoTriggerModel.OrderBy(o => o.DiscountPrice).FirstOrDefault();
                // A trigger promotion yields a price only when the item is the trigger item itself
                // or belongs to the trigger group; e.g. ItemPrice 2, TriggerQuantity 3,
                // DiscountPrice 1.5 gives 7.5.
                if (trigger != null && (trigger.ItemId == trigger.TriggerItemId || trigger.GroupItemIDs.Contains(trigger.ItemId)))
                {
                    return trigger.ItemPrice * trigger.TriggerQuantity + trigger.DiscountPrice;
                }
                else
                {
                    return null;
                }
            }
            else if (Item?.SellPromoTakeBuyModel.Any() ?? false)
            {
                // Picks the entry with the smallest Take and prices it as ItemPrice times Buy,
                // e.g. 4 * 2 = 8.
                var takeBuy = Item?.SellPromoTakeBuyModel.OrderBy(o => o.Take).FirstOrDefault();
                return takeBuy?.ItemPrice * takeBuy?.Buy;
            }
            else if (Item?.SellPromoLastCallModel.Any() ?? false)
            {
                return Item?.SellPromoLastCallModel.OrderBy(o => o.PriceDiscount).FirstOrDefault()?.PriceDiscount;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Follows the same branch order and sort as getPricePromo. A trigger promotion still
        /// returns its date here even when its price is null.
        /// </summary>
        private DateTime? getFromDatePromo()
        {
            if (Item?.SellPromoDiscountModel.Any() ?? false)
            {
                return Item?.SellPromoDiscountModel.OrderBy(o => o.PriceDiscount).FirstOrDefault()?.FromDatetime;
            }
            else if (Item?.SellPromoTriggerModel.Any() ?? false)
            {
                return Item?.SellPromoTriggerModel.OrderBy(o => o.DiscountPrice).FirstOrDefault()?.FromDatetime;
            }
            else if (Item?.SellPromoTakeBuyModel.Any() ?? false)
            {
                return Item?.SellPromoTakeBuyModel.OrderBy(o => o.Take).FirstOrDefault()?.FromDatetime;
            }
            else if (Item?.SellPromoLastCallModel.Any() ?? false)
            {
                return Item?.SellPromoLastCallModel.OrderBy(o => o.PriceDiscount).FirstOrDefault()?.FromDatetime;
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Mirrors getFromDatePromo, returning the end date of the same promotion entry.
        /// </summary>
        private DateTime? getToDatePromo()
        {
            if (Item?.SellPromoDiscountModel.Any() ?? false)
            {
                return Item?.SellPromoDiscountModel.OrderBy(o => o.PriceDiscount).FirstOrDefault()?.ToDatetime;
            }
            else if (Item?.SellPromoTriggerModel.Any() ?? false)
            {
                return Item?.SellPromoTriggerModel.OrderBy(o => o.DiscountPrice).FirstOrDefault()?.ToDatetime;
            }
            else if (Item?.SellPromoTakeBuyModel.Any() ?? false)
            {
                return Item?.SellPromoTakeBuyModel.OrderBy(o => o.Take).FirstOrDefault()?.ToDatetime;
            }
            else if (Item?.SellPromoLastCallModel.Any() ?? false)
            {
                return Item?.SellPromoLastCallModel.OrderBy(o => o.PriceDiscount).FirstOrDefault()?.ToDatetime;
            }
            else
            {
                return null;
            }

        }

        #endregion Function
    }
}
