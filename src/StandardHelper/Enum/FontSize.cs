/*
 * Orders font sizes from XXL at 0 down to XS at 5.
 */
using System;

namespace StandardHelper.Enum
{
    [Serializable()]
    public enum FontSize
    {
        XXL = 0, 
        XL = 1, 
        L = 2, 
        M = 3, 
        S = 4, 
        XS = 5,
    }
}
