/*
 * Serializable enumeration of three client types: desktop, mobile and server, numbered 0 to 2.
 */
namespace Common.Enum
{
    using System;

    [Serializable]
    public enum ClientType
    {
        Desktop,
        Mobile,
        ServerBo
    }
}
