namespace Common.Enum
{
    using System;

    /// <summary>
    /// rappresenta il tipo di documento DEVE essere identico al tipo brimevio enumDocsType
    /// </summary>
    [Serializable]
    public enum DocumentType
    {
        /// <summary>
        /// non identificato
        /// </summary>
        [DocumentTypeDescriptor()]
        None = 0,
        /// <summary>
        /// inventario
        /// </summary>
        [DocumentTypeDescriptor(NumerationType.Inventory)]
        Inventary = 1,
        /// <summary>
        /// bordero di carico fornitore
        /// </summary>
        [DocumentTypeDescriptor(NumerationType.SuppPackingSlip)]
        SuppPackingSlip = 2,
        /// <summary>
        /// Acquisto da fornitore con fattura (non ancora usato)
        /// </summary>
        [DocumentTypeDescriptor(NumerationType.SuppInvoice)]
        SuppInvoice = 3,
        /// <summary>
        /// bordero di vendita cliente
        /// </summary>
        [DocumentTypeDescriptor(NumerationType.CustPackingSlip)]
        CustPackingSlip = 4,
        /// <summary>
        /// Vendita a cliente con fattura (non ancora usato)
        /// </summary>
        [DocumentTypeDescriptor(NumerationType.CustInvoice)]
        CustInvoice = 5,
        /// <summary>
        /// bordero di carico e scarico
        /// </summary>
        [DocumentTypeDescriptor(NumerationType.WarehouseAdj)]
        WarehouseAdj = 6,
        /// <summary>
        /// scontrino di cassa
        /// </summary>
        [DocumentTypeDescriptor(NumerationType.Sell)]
        SellCashBarrier = 7,
        /// <summary>
        /// Ordine Ristorante
        /// </summary>
        [DocumentTypeDescriptor(NumerationType.RestaurantOrder)]
        RestaurantOrder = 8
    }
}
