/*
 * Selects Contains (0) or NotContains (1) when filtering against a list of values.
 */
using System;

namespace StandardHelper.Enum
{
    [Serializable()]
    public enum FilterValueListType
    {
        Contains=0,
        NotContains=1,
    }
}
