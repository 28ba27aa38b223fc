/*
 * Plu kinds with explicit values: Price 0 and Weight 1.
 */
using System;
namespace Common.Enum
{
    [Serializable]
    public enum PluType
    {
        Price       = 0,
        Weight      = 1,
    }
}
