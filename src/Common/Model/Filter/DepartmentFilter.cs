/*
 * Filter for departments. It has both the inherited long ID and its own int DepartmentId, and the
 * constructor sets only the inherited ID and the department text.
 */
using System;

namespace Common.Model.Filter
{
    [Serializable()]
    public class DepartmentFilter : GenericFilter
    {
        public int? DepartmentId { get; set; }
        public string Department { get; set; }
        public bool? EnabledTicket { get; set; }
        public bool? EnabledTicketDiscount { get; set; }

        public DepartmentFilter(string department = "", Int64? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            this.ID = id;
            this.Department = department;
        }
    }
}
