/*
 * Holds optional Code and Description criteria on top of GenericFilter; the constructor sets
 * neither and only forwards isOrLogic and all to the base.
 */
using System;

namespace Common.Model.Filter
{
    [Serializable]
    public class ItemVariantFilter : GenericFilter
    {
        public string Code { get; set; }

        public string Description { get; set; }

        public ItemVariantFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
        }
    }
}
