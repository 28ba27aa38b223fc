/*
 * Extends ItemLeadgerEntryFilter without adding members; the constructor only forwards isOrLogic
 * and all to it.
 */
using Common.Enum;
using System;

namespace Common.Model.Filter
{
    [Serializable]
    public class ItemValueLeadgerEntryFilter : ItemLeadgerEntryFilter
    {
        public ItemValueLeadgerEntryFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {

        }
    }
}
