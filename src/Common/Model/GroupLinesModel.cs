/*
 * Holds one member of a group: the owning group's id and the id, code and description of the
 * element that belongs to it.
 */
using System;

namespace Common.Model
{
    [Serializable]
    public class GroupLinesModel : Models
    {
        public GroupLinesModel()
        { }

        public long GroupID { get; set; }
        public String ElementCode { get; set; }
        public String ElementDescription { get; set; }
        public long ElementID { get; set; }

    }
}
