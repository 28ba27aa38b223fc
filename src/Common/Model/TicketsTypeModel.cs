using System;

namespace Common.Model
{
    /// <summary>
    /// Meal ticket type. ValueForTicket is null when no unit value is set.
    /// </summary>
    [Serializable]
    public class TicketsTypeModel : Models
    {
        /// <summary>
        /// Codice Tilt
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// Descrizione Tilt
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Valore unitario
        /// </summary>
        public double? ValueForTicket { get; set; }
    }
}
