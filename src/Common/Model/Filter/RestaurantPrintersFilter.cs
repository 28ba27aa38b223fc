/*
 * Holds a printer text, a nullable PrinterContext and an enabled flag on top of GenericFilter. The
 * constructor sets only Printer and the inherited ID.
 */
using System;
using Common.Enum;

namespace Common.Model.Filter
{
    [Serializable]
    public class RestaurantPrintersFilter : GenericFilter
    {
        public string Printer { get; set; }

        public PrinterContext? Context { get; set; }

        public bool? Enabled { get; set; }

        public RestaurantPrintersFilter(string printer="", long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            Printer = printer;
        }
    }
}
