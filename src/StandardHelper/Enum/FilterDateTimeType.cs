/*
 * Selects In (0) or NotIn (1) for a date-time filter.
 */
using System;

namespace StandardHelper.Enum
{
    [Serializable()]
    public enum FilterDateTimeType
    {
        In=0,
        NotIn=1,
    }
}
