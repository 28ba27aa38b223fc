/*
 * Filter for coupons by code, by creation, update and validity date ranges, and by consumed or
 * expired state. The explicit null on ValidFrom and ValidTo is the same default the other nullable
 * criteria already have. Besides the base flags, the constructor sets only the ID.
 */
using System;

namespace Common.Model.Filter
{
    public class CouponsFilter : GenericFilter
    {
        public string Code { get; set; }
        public DateTime? CreationDateFrom { get; set; }
        public DateTime? CreationDateTo { get; set; }
        public DateTime? UpdateDateFrom { get; set; }
        public DateTime? UpdateDateTo { get; set; }
        public DateTime? ValidFrom { get; set; } = null;
        public DateTime? ValidTo { get; set; } = null;
        public bool? Consumed { get; set; }
        public bool? Expired { get; set; }

        public CouponsFilter(bool isOrLogic = false, bool all = false, Int64? id = null) : base(isOrLogic, all)
        {
            this.ID = id;
        }
    }
}
