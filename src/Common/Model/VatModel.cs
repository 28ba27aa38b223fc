using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    /// <summary>
    /// VAT code and rate with the linked ledger account. The account id is left out of exports.
    /// </summary>
    [Serializable]
    public class VatModel : Models
    {
        /// <summary>
        /// Codice 
        /// </summary>
        public string VatCode { get; set; }
        /// <summary>
        /// Valore percentuale
        /// </summary>
        public double VatValue { get; set; }
        /// <summary>
        /// Id del conto mastro associato
        /// </summary>
        [SkipExport]
        public long AccountingAccountId { get; set; }
        /// <summary>
        /// Il valore del conto contabile associato alla vat
        /// </summary>
        public double ValueAccount { get; set; }
    }
}
