/*
 * Serializable filter for advanced statistics queries, derived from GenericFilter. The constructor
 * starts the four id arrays empty rather than null, so callers can enumerate them or read Length
 * without null checks. From and To bound the main period. FromCompare and ToCompare are optional
 * and stay null when no comparison period is given.
 */
using System;
using Common.Model.Filter;

namespace StandardHelper.Models.Filter
{
    [Serializable]
    public class AdvancedStatisticsFilter : GenericFilter
    {
        public AdvancedStatisticsFilter() : base(false, true)
        {
            GroupingIDs = new long[] { };
            WarehouseIDs = new long[] { };
            CustomerID = new long[] { };
            SupplierID = new long[] { };
        }
        public DateTime From { get; set; }
        public DateTime To { get; set; }
        public DateTime? FromCompare { get; set; }
        public DateTime? ToCompare { get; set; }

        public AdvancedStatisticsType Type { get; set; }
        public AdvancedStatisticsGrouping Grouping { get; set; }
        public long[] GroupingIDs { get; set; }
        public AdvancedStatisticsTemporaryGrouping TemporaryGrouping { get; set; }
        public AdvancedStatisticsCostType CostType { get; set; }

        public long[] WarehouseIDs { get; set; }
        public long[] CustomerID { get; set; }
        public long[] SupplierID { get; set; }
        public long? PriceGroupID { get; set; }
        public AdvancedStatisticsLevelStock LevelStock { get; set; }
        public string ItemsCode { get; set; }
    }
}
