/*
 * Holds a sales summary for one warehouse and department at one point in time, kept as raw ticks.
 * The date and its short-date text are computed from Tick on each read.
 */
using System;
using Common.Model.Descriptors;

namespace Common.Model {
    [Serializable]
    public class MobileStatiticsModels : Models {
        public long WarehouseID { get; set; }
        public string Warehouse { get; set; }
        public double Total { get; set; }

        /// <summary>
        /// Treats Tick as 100-nanosecond intervals since 0001-01-01, with an unspecified Kind. A
        /// value outside the DateTime range throws ArgumentOutOfRangeException.
        /// </summary>
        public DateTime DateTime { get => new DateTime(this.Tick); }

        /// <summary>
        /// Formats with the "d" short-date pattern of the current culture.
        /// </summary>
        [SkipExport]
        public string DateTimeString { get => DateTime.ToString("d"); }
        public long Tick { get; set; }
        public int TotalTicket { get; set; }
        public int TotalItems { get; set; }
        public double AverageTicket { get; set; }

        public long DepartmentID { get; set; }
        public string Department { get; set; }
    }
}
