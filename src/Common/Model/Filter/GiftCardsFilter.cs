/*
 * Filter for gift cards by code, by creation, update and validity date ranges, and by customer,
 * closed or expired state and info text. The constructor sets only the base flags and the ID, and
 * every other criterion starts null.
 */
using System;

namespace Common.Model.Filter
{
    public class GiftCardsFilter : GenericFilter
    {
        public string CardCode { get; set; }
        public DateTime? CreationDateFrom { get; set; }
        public DateTime? CreationDateTo { get; set; }
        public DateTime? UpdateDateFrom { get; set; }
        public DateTime? UpdateDateTo { get; set; }
        public DateTime? ValidityFrom { get; set; }
        public DateTime? ValidityTo { get; set; }
        public long? CustomerID { get; set; }
        public bool? Closed { get; set; }
        public bool? Expired { get; set; }
        public string Info { get; set; }

        public GiftCardsFilter(bool isOrLogic = false, bool all = false, Int64? id = null) : base(isOrLogic, all)
        {
            this.ID = id;
        }
    }
}
