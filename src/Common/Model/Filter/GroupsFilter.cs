/*
 * Filter for groups of one type, optionally limited to a warehouse. GroupsType is a required
 * non-nullable value, unlike most criteria. The constructor sets the type, warehouse, line flag
 * and code, and defaults the code to an empty string; GroupName and ToSend stay null.
 */
using Common.Enum;

namespace Common.Model.Filter
{
    public class GroupsFilter : GenericFilter
    {
        public string GroupName { get; set; }
        public string GroupCode { get; set; }
        public long? WarehouseID { get; set; }

        public GroupsType GroupsType { get; set; }

        public bool? ToSend { get; set; }

        public bool WithLine { get; set; }

        public GroupsFilter(GroupsType groupsType, long? warehouseID, bool withLine, string groupCode = "", bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            this.WithLine = withLine;
            this.GroupCode = groupCode;
            this.GroupsType = groupsType;
            this.WarehouseID = warehouseID;
        }
    }
}
