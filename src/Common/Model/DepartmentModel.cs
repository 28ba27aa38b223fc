/*
 * Serializable department with its number, name and ticket flags, optional item and sell types, an
 * optional cost rule with its parameter, and a price display flag.
 */
using System;

namespace Common.Model
{
    [Serializable]
    public class DepartmentModel : Models
    {
        public int? DepartmentID { get; set; }
        public string Department { get; set; }
        public bool EnabledTicket { get; set; }
        public bool EnabledTicketDiscount { get; set; }
        public Enum.ItemsType? ItemsType { get; set; }
        public StandardHelper.Enum.SellType? ItemSellType { get; set; }        
        public Enum.CostEnhancement? CostEnhancement { get; set; }
        public double? CostEnhancementParam { get; set; }
        public bool ViewPriceHT { get; set; }
    }
}
