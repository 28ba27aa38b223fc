/*
 * Pairs an optional item id and warehouse id with GenericFilter settings. isOrLogic must be given,
 * while both ids default to null and all defaults to false.
 */
using System;
using Common.Enum;
using Common.Model.Filter;

namespace Common.Model.Filter
{
    [Serializable]
    public class ItemsCostFilter : GenericFilter
    {
        /// <summary>
        /// ID Articolo
        /// </summary>
        public long? ItemId { get; set; }

        public long? WarehouseId { get; set; }

        public ItemsCostFilter(bool isOrLogic, long? itemId = null, long? warehouseId = null, bool all = false) : base(isOrLogic, all)
        {
            ItemId = itemId;
            WarehouseId = warehouseId;
        }
    }
}
