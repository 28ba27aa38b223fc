/*
 * Serializable enumeration of three balance brands with implicit ordinals 0 to 2.
 */
namespace Common.Enum
{
    using System;

    [Serializable]
    public enum BalanceBrand
    {
        Omega,
        Bizerba,
        Zenit
    }
}
