using System;

namespace Common.Model.Filter
{
    [Serializable]
    public class ViewItemReferenceFilter : GenericFilter
    {
        /// <summary>
        /// Codice di Riferimento
        /// </summary>
        public string Reference { get; set; }

        /// <summary>
        /// Codice a barre
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// Codice Articolo
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// Descrizione
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// ID Fornitore
        /// </summary>
        public long? SupplierId { get; set; }

        /// <summary>
        /// Plu
        /// </summary>
        public int? Plu { get; set; }

        public long? WarehouseID { get; set; }

        public bool OnlyOne { get; set; }

        /// <summary>
        /// supplierId is a plain long, so every instance carries a supplier even though the
        /// property is nullable. warehouseID has no default and must be passed, though it may be
        /// null.
        /// </summary>
        public ViewItemReferenceFilter(long supplierId, long? warehouseID, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            SupplierId = supplierId;
            WarehouseID = warehouseID;
        }

    }
}
