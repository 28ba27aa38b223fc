/*
 * Lists five text match modes for a string filter, with Contains at 0.
 */
using System;

namespace StandardHelper.Enum
{
    [Serializable()]
    public enum FilterStringType
    {
        Contains=0,
        StartWith=1,
        EndWith=2,
        Equals=3,
        NotContains=4,
    }
}
