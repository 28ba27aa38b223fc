/*
 * Restaurant hall settings: enabled flag, optional cover item and cash barrier, optional
 * self-order limits, and its tables.
 */
namespace Common.Model
{
    using System;
    using Common.Model.Descriptors;

    [Serializable]
    public class RestaurantHallModel : Models
    {
        public String Hall { get; set; }
        public String Description { get; set; }
        public Boolean Enabled { get; set; }
        public Int64? CoverItemId { get; set; }
        public Int64? CashBarrierId { get; set; }
        public Int32? SelfOrderMaxDishes { get; set; }
        public Int32? SelfOrderIntervalMinutes { get; set; }
        public Int32? SelfOrderMaxPerItemPerCover { get; set; }

        [SkipExport]
        public String _CashBarrierName { get; set; }

        /// <summary>
        /// The _Effective values are plain settable ints; nothing here derives them from the
        /// nullable SelfOrder settings above.
        /// </summary>
        [SkipExport]
        public Int32 _EffectiveSelfOrderMaxDishes { get; set; }

        [SkipExport]
        public Int32 _EffectiveSelfOrderIntervalMinutes { get; set; }

        [SkipExport]
        public Int32 _EffectiveSelfOrderMaxPerItemPerCover { get; set; }

        [SkipExport]
        public RestaurantTableModel[] Tables { get; set; }

        /// <summary>
        /// Starts enabled with an empty table array, so Tables is not null on new instances.
        /// </summary>
        public RestaurantHallModel()
        {
            Tables = new RestaurantTableModel[0];
            Enabled = true;
        }
    }
}
