/*
 * Payment methods; the only member declared is None = 0.
 */
using System;
namespace Common.Enum
{
    [Serializable]
    public enum PaymentMethod
    {
        None = 0,
    }
}
