/*
 * Lists six numeric comparisons a filter can use, from Equal at 0 to NotEqual at 5.
 */
using System;

namespace StandardHelper.Enum
{
    [Serializable()]
    public enum FilterNumericType
    {
        Equal=0,
        MajorOrEqual=1,
        Major=2,
        MinorOrEqual=3,
        Minor=4,
        NotEqual=5,
    }
}
