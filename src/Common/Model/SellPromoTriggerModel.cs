/*
 * Serializable SellPromoChild describing a promotion trigger: an item or a group, by id and code,
 * with a description, quantity, value, discount price and group item ids.
 */
using System;

namespace Common.Model
{
    [Serializable]
    public class SellPromoTriggerModel : SellPromoChild
    {
        [Model.Descriptors.SkipExport]
        public long? TriggerItemId { get; set; }
        public long? TriggerGroupId { get; set; }
        public string TriggerItemCode { get; set; }
        public string TriggerGroupCode { get; set; }
        public string TriggerDescription { get; set; }
        public int TriggerQuantity { get; set; }
        public double TriggerValue { get; set; }
        public double DiscountPrice { get; set; }
        public long?[] GroupItemIDs { get; set; }

        public SellPromoTriggerModel()
        {
            // TriggerQuantity starts at 1, not the int default of 0.
            TriggerQuantity = 1;
        }
    }
}
