using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    /// <summary>
    /// Warehouse with its ledger account, owning server and CeDi code. The account and server ids
    /// stay out of exports.
    /// </summary>
    [Serializable]
    public class WarehouseModel : Models
    {
        /// <summary>
        /// Nome del magazzino
        /// </summary>
        public string Warehouse { get; set; }
        /// <summary>
        /// Conto mastro associato al magazzino
        /// </summary>
        [SkipExport]
        public long AccountingAccountId { get; set; }
        /// <summary>
        /// Id Server S => ServerId
        /// </summary>
        [SkipExport]
        public long? ServerSlaveId { get; set; }
        /// <summary>
        /// Riferimento per cedi a quel negodio
        /// </summary>
        public string CediCode { get; set; }
        /// <summary>
        /// Valore del conto associato a questo magazzino
        /// </summary>
        public double Value { get; set; }

        public WarehouseModel() : base()
        {
        }
    }
}
