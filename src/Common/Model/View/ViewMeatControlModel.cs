using System;

namespace Common.Model.View
{
    /// <summary>
    /// Meat control record joined with its document. Per the field notes, Supplier fields apply to
    /// receiving documents and Warehouse fields to sales.
    /// </summary>
    [Serializable]
    public class ViewMeatControlModel : MeatControlModel
    {
        /// <summary>
        /// Tipo documento ricezione/vendita
        /// </summary>
        public Enum.DocumentType DocumentType { get; set; }
        /// <summary>
        /// data del documento
        /// </summary>
        public DateTime DocumentDate { get; set; }
        /// <summary>
        /// codice tillt
        /// </summary>
        public string DocumentCode { get; set; }
        /// <summary>
        /// id documento di ricezione/vendita
        /// </summary>
        public long? DocumentId { get; set; }
        /// <summary>
        /// Se documento di ricezione
        /// </summary>
        public string Supplier { get; set; }
        /// <summary>
        /// ... id del fornitore
        /// </summary>
        public long? SupplierId { get; set; }
        /// <summary>
        /// Se documento di vendita
        /// </summary>
        public string Warehouse { get; set; }
        /// <summary>
        /// ... id del magazzino
        /// </summary>
        public long? WarehouseId { get; set; }


        public ViewMeatControlModel() : base()
        {
        }
    }
}
