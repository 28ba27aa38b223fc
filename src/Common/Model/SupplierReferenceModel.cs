using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    /// <summary>
    /// Supplier-side data for one item: the supplier's code, description and costs. The ids are
    /// skipped on export, so exported rows carry only ItemCode and Supplier.
    /// </summary>
    [Serializable]
    public class SupplierReferenceModel : Models
    {
        /// <summary>
        /// Id Articolo  di riferimento
        /// </summary>
        [SkipExport]
        public long ItemID { get; set; }
        /// <summary>
        /// Codice Articolo di riferimento
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// Id Fornitore di riferimento
        /// </summary>
        [SkipExport]
        public long SupplierId { get; set; }
        /// <summary>
        /// Fornitore associato al riferimento
        /// </summary>
        public string Supplier { get; set; }
        /// <summary>
        /// Codice del fornitore associato all'articolo
        /// </summary>
        public string Reference { get; set; }
        /// <summary>
        /// Descrizione lato fornitore
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Costo associato al fornitore
        /// </summary>
        public double ListPrice { get; set; }
        /// <summary>
        /// Ultimo prezzo di acquisto
        /// </summary>
        public double LastPrice { get; set; }
        /// <summary>
        /// Prezzo medio
        /// </summary>
        public double AvgPrice { get; set; }
        /// <summary>
        /// L'articolo è in promozione nel fornitore?
        /// </summary>
        public bool InPromo { get; set; }
        /// <summary>
        /// Costo in promo
        /// </summary>
        public double PricePromo { get; set; }
    }
}
