/*
 * Holds code, ingredient text, enabled flag, item id and group id criteria on top of
 * GenericFilter. The constructor fills only the ingredient text and the inherited ID.
 */
using System;

namespace Common.Model.Filter
{
    [Serializable]
    public class RestaurantIngredientsFilter : GenericFilter
    {

        public string Code { get; set; }
        public string Ingredient { get; set; } 
        public bool? Enabled { get; set; }
        public long? ItemId { get; set; }
        public long? GroupId { get; set; }

        public RestaurantIngredientsFilter(string ingredient="", long? id = null,  bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            Ingredient = ingredient;
        }
    }
}
