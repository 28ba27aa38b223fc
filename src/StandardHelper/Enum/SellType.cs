using System;

namespace StandardHelper.Enum
{
    /// <summary>
    /// Members have no explicit values, so they take 0–3 by position. Inserting a member renumbers
    /// every member after it.
    /// </summary>
    [Serializable()]
    //enumerativo che mi dice se l'articolo è normale, a peso o a valore (prezzo da pasticceria)
    public enum SellType
    {
        /// <summary>
        /// item with standard price
        /// </summary>
        Normal,

        /// <summary>
        /// item with price by weight
        /// </summary>
        Weighed,

        /// <summary>
        /// item with custom price
        /// </summary>
        Value,

        /// <summary>
        /// item with custom price and description!
        /// </summary>
        WithDescription
    }
}
