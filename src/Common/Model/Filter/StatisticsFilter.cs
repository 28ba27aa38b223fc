/*
 * Holds multi-value id arrays, a supplier id and a supplier text on top of GenericFilter.
 */
using System;

namespace Common.Model.Filter
{
    [Serializable]
    public class StatisticsFilter : GenericFilter
    {
        #region Public Properties

        public long[] Departments { get; set; }

        public long? SupplierId { get; set; }

        public string Supplier { set; get; }

        public long[] Cashes { get; set; }

        public long[] Vats { get; set; }

        public string[] Items { get; set; }

        public long[] Warehouses { get; set; }

        #endregion Public Properties
        #region PublicMethodsAndOperators
        /// <summary>
        /// Always passes isOrLogic false and all true to the base, because this constructor takes
        /// no arguments.
        /// </summary>
        public StatisticsFilter() : base(false, true)
        {
            // The arrays start empty rather than null, so their Length can be read or they can be
            // enumerated without a null check. SupplierId and Supplier still start null.
            Departments = new long[0];
            Cashes = new long[0];
            Vats = new long[0];
            Items = new string[0];
            Warehouses = new long[0];
        }
        #endregion PublicMethodsAndOperators
    }
}
