/*
 * Holds an optional item id, item code and warehouse id on top of GenericFilter, with no variant
 * criteria.
 */
using System;
using Common.Enum;
using Common.Model.Filter;

namespace Common.Model.Filter
{
    [Serializable]
    public class ItemsValueStockFilter : GenericFilter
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

        /// <summary>
        /// Every argument is optional. For example, new ItemsValueStockFilter(itemCode: "A1") sets
        /// only ItemCode and leaves ItemId and WarehouseId null.
        /// </summary>
        public ItemsValueStockFilter(long? itemId = null, string itemCode = null, long? warehouseId = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ItemId = itemId;
            ItemCode = itemCode;
            WarehouseId = warehouseId;
        }
    }
}
