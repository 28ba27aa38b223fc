/*
 * Filter for cash barriers by cash type, name, enabled state and warehouse. These criteria start
 * null, and the constructor only passes on the base flags.
 */
using Common.Enum;
using System;

namespace Common.Model.Filter
{
    [Serializable()]
    public class CashBarrierFilter : GenericFilter
    {
        public CashType? CashType { get; set; }

        public string CashName { get; set; }

        public bool? Enabled { get; set; }

        public long? WarehouseID { get; set; }


        public CashBarrierFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
       
        }
    }
}
