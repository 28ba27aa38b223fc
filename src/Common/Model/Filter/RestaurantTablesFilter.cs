/*
 * Holds a table text, a nullable RestaurantTableStatus, a hall id and an enabled flag on top of
 * GenericFilter. The constructor sets only Table and the inherited ID.
 */
using Common.Enum;
using System;

namespace Common.Model.Filter
{
    [Serializable]
    public class RestaurantTablesFilter : GenericFilter
    {
        public string Table { get; set; }
        public RestaurantTableStatus? Status { get; set; }
        public long? HallId { get; set; }

        public bool? Enabled { get; set; }

        public RestaurantTablesFilter(string table = "", long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            Table = table;
        }
    }
}
