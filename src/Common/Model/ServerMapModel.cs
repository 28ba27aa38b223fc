using System;

namespace Common.Model
{
    /// <summary>
    /// Pairs an entity id with a server id.
    /// </summary>
    [Serializable]
    public class ServerMapModel : Models
    {
        /// <summary>
        /// Id dell'entita tabella associata
        /// </summary>
        public long EntityID { get; set; }
        /// <summary>
        /// Id del server associato
        /// </summary>
        public long ServerID { get; set; }
    }
}
