/*
 * Holds an optional item id, item code, warehouse id and two variant ids on top of GenericFilter.
 */
using System;
using Common.Enum;
using Common.Model.Filter;

namespace Common.Model.Filter
{
    [Serializable]
    public class ItemsStockFilter : GenericFilter
    {
        /// <summary>
        /// ID Articolo
        /// </summary>
        public long? ItemId { get; set; }

        /// <summary>
        /// Codice Articolo
        /// </summary>
        public string ItemCode { get; set; }

        public long? WarehouseId { get; set; }

        public long? Variant1 { get; set; }

        public long? Variant2 { get; set; }

        /// <summary>
        /// Every argument is optional, so new ItemsStockFilter() leaves all criteria null. Variant1
        /// and Variant2 have no parameter and must be set after construction.
        /// </summary>
        public ItemsStockFilter(long? itemId=null, string itemCode=null,long? warehouseId=null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ItemId = itemId;
            ItemCode = itemCode;
            WarehouseId = warehouseId;
        }
    }
}
