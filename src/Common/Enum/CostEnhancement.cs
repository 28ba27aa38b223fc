/*
 * Serializable enumeration of five cost enhancement modes with explicit values 0 to 4.
 */
using System;

namespace Common.Enum
{
    [Serializable]
    public enum CostEnhancement
    {
        Standard = 0,
        FixCost = 1,
        ReloadPerc = 2,
        PercCost = 3,
        PercMargin = 4
    }
}
