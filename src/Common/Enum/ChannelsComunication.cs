/*
 * Serializable enumeration of three communication channel values, with implicit ordinals 0 to 2.
 */
namespace Common.Enum
{
    using System;
    [Serializable]
    public enum ChannelsComunication
    {
        TokenChanged,
        LicenseExpired,
        LicenseExpiretionBetween
    }
}
