/*
 * Selects In (0) or NotIn (1) for a time filter.
 */
using System;

namespace StandardHelper.Enum
{
    [Serializable()]
    public enum FilterTimeType
    {
        In = 0,
        NotIn = 1,
    }
}
