/*
 * Filter for cash items by code, barcode, description, state, unit, type, VAT, price group and
 * sell type. VatId and PriceGroupID are non-nullable longs, so they start at 0 rather than null.
 * The constructor requires isOrLogic.
 */
using System;
using _CE = Common.Enum;
using _SH = StandardHelper;

namespace Common.Model.Filter
{
    [Serializable()]
    public class ItemsCashFilter : GenericFilter
    {
        public string ItemCode { get; set; }
        public string Barcode { get; set; }
        public string Description { get; set; }
        public _CE.ItemsState? ItemsState { get; set; }
        public _CE.UMs? UM { get; set; }
        public _CE.ItemsType? ItemsType { get; set; }
        public long VatId { get; set; }
        public long PriceGroupID { get; set; }

        public _SH.Enum.SellType? SellType { get; set; }

        public ItemsCashFilter(bool isOrLogic, bool all = false)
            : base(isOrLogic, all)
        {
        }
    }
}
