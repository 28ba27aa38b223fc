/*
 * Holds an optional Plu code, balance id and item id on top of GenericFilter.
 */
using System;

namespace Common.Model.Filter
{
    [Serializable]
    public class PluFilter : GenericFilter
    {
        /// <summary>
        /// Codice del Plu
        /// </summary>
        public int? PluCode { get; set; }

        public long? BalanceID { get; set; }

        /// <summary>
        /// ID Articolo
        /// </summary>
        public long? ItemID { get; set; }

        /// <summary>
        /// BalanceID and ItemID are not parameters. For example, new PluFilter(12) sets PluCode =
        /// 12 and leaves the inherited ID null.
        /// </summary>
        public PluFilter(int? pluCode = null, long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            PluCode = pluCode;
        }
    }
}
