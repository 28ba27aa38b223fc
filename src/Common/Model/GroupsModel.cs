/*
 * Holds a group's type, code, name, numeration id and member lines. Which constructor is used
 * matters: the parameterless one leaves GroupLinesModel null and ToSend false. The typed one
 * creates an empty line list and sets ToSend to true.
 */
using Common.Enum;
using Common.Model.Descriptors;
using System;
using System.Collections.Generic;

namespace Common.Model
{
    [Serializable]
    public class GroupsModel : Models
    {
        public GroupsModel()
        {
        }
        public GroupsModel(GroupsType groupType)
        {
            GroupsType = groupType ;
            GroupLinesModel = new List<GroupLinesModel>();
            ToSend = true;

        }
        #region Properties
        public GroupsType GroupsType { get; set; }
        public bool ToSend { get; set; }
        public string GroupCode { get; set; }
        public string GroupName { get; set; }
        public long? NumerationID { get; set; }
        public List<GroupLinesModel> GroupLinesModel { get; set; }
        #endregion
    }
}
