/*
 * Material quantity modes with explicit values: WeightPerc 0 and Units 1.
 */
using System;
namespace Common.Enum
{
    [Serializable]
    public enum MaterialType
    {
        WeightPerc   = 0,
        Units        = 1,
    }
}
