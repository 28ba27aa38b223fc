/*
 * Extends ItemsFilter with a supplier id and its own Reference, which hides the inherited one.
 * Code that holds the object as an ItemsFilter reads and writes the base Reference, a separate
 * value. The constructor passes no withAll, so every With flag of ItemsFilter starts false.
 */
using System;

namespace Common.Model.Filter
{
    [Serializable]
    public class ItemsReferenceFilter : ItemsFilter
    {
        public long? SupplierId { get; set; }

        public new string Reference { get; set; }
        public ItemsReferenceFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
        }
    }
}
