/*
 * Filter for cash categories by name, with WithImage starting false. The constructor only forwards
 * the base logic and all flags.
 */
using System;

namespace Common.Model.Filter
{
    [Serializable()]
    public class CashCategoryFilter : GenericFilter
    {
        public string Name { get; set; }
        public bool WithImage { get; set; }

        public CashCategoryFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
        
        }
    }
}
