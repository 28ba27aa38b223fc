/*
 * Filter for rows of a CAP table by CAP, nation, region or province. The first constructor leaves
 * every criterion null, and the second also sets CAP and an optional ID.
 */
using System;

namespace Common.Model.Filter
{
    public class CapTableFilter : GenericFilter
    {
        public string CAP { get; set; }
        public string Nation { get; set; }
        public string Region { get; set; }
        public string Province { get; set; }

        public CapTableFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {

        }

        public CapTableFilter(string cap, Int64? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            this.ID = id;
            this.CAP = cap;
        }
    }
}
