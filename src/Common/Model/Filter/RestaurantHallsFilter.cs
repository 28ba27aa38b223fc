/*
 * Holds a hall text, a nullable enabled flag and a WithTables switch on top of GenericFilter.
 */
using System;


namespace Common.Model.Filter
{
    [Serializable]
    public class RestaurantHallsFilter : GenericFilter
    {

        public string Hall { get; set; }
        public bool? Enabled { get; set; }
        public bool WithTables { get; set; }

        public RestaurantHallsFilter(string hall = "", long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            Hall = hall;
            // Matches the bool default, so WithTables is off unless it is set after construction.
            WithTables = false;
        }
    }
}
