/*
 * Serializable enumeration of seven CeDi types; None is 0 and the default.
 */
namespace Common.Enum
{
    using System;

    [Serializable]
    public enum CeDiType
    {
        None,
        Crai,
        CDS,
        Ergon,
        Custom_1,
        Sisa,
        Custom_Ditron
    }
}
