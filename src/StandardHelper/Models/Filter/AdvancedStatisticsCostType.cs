/*
 * Chooses which cost an advanced statistic uses: Last, List or Average.
 */
using System.Collections.Generic;

namespace StandardHelper.Models.Filter
{
    public enum AdvancedStatisticsCostType
    {
        Last=0,
        List=1,
        Average=2,
    }
}
