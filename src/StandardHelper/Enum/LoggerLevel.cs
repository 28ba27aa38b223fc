using System;

namespace StandardHelper.Enum
{
    /// <summary>
    /// Levels are compared numerically, as the member notes say, so the order Release 0, Debug 1,
    /// Verbose 2 carries meaning and must not be shuffled.
    /// </summary>
    [Serializable()]
    public enum LoggerLevel
    {
        /// <summary>
        /// Release
        /// </summary>
        Release = 0,//Se confrontanto il livello di log con quello della chiamata il valore è >= si scrive

        /// <summary>
        /// Debug
        /// </summary>
        Debug = 1,//se il livello di log è on, tutti i livelli di chiamata maggiori di 0 (cioè 1 e 2) sono scritti

        /// <summary>
        /// Avanzate
        /// </summary>
        Verbose = 2,//Se il livello di log è on, tutti i livelli di chimata maggiori di 1 (in questo caso 2) sono scritti
    }
}
