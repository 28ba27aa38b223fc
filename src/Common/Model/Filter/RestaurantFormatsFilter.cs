/*
 * Holds a format text, a group id and an enabled flag on top of GenericFilter. The constructor
 * fills only the inherited ID and leaves the rest null.
 */
using System;

namespace Common.Model.Filter
{
    [Serializable]
    public class RestaurantFormatsFilter : GenericFilter
    {
        public string Format { get; set; }

        public long? GroupId { get; set; }
        public bool? Enabled { get; set; }

        public RestaurantFormatsFilter(long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
        }
    }
}
