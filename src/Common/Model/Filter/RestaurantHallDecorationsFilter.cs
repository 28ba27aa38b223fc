/*
 * Adds a hall id criterion to GenericFilter. The constructor sets only the inherited ID, so HallId
 * must be assigned afterwards.
 */
using System;

namespace Common.Model.Filter
{
    [Serializable]
    public class RestaurantHallDecorationsFilter : GenericFilter
    {
        public long? HallId { get; set; } 
        
        public RestaurantHallDecorationsFilter(long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
        }
    }
}
