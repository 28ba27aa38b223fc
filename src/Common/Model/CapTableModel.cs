/*
 * Serializable postal-code row linking a CAP value to its nation, province, city and region.
 */
using System;

namespace Common.Model
{
    [Serializable]
    public class CapTableModel : Models
    {
        public string  Nation { get; set; }
        public string CAP { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
    }
}
