namespace Common.Enum
{
    using System;

    /// <summary>
    /// Rappresenta il tipo di riga presente in un documento, DEVE essere identico al tipo brimevio enumLinesType
    /// </summary>
    [Serializable]
    public enum DocumentLineType
    {
        /// <summary>
        /// non identificato
        /// </summary>
        [DocumentLineTypeDescriptor(false, false, new DocumentType[] { })]
        None = 0,
        /// <summary>
        /// riga con prodotto di inventario
        /// </summary>
        [DocumentLineTypeDescriptor(true, false, new DocumentType[] { DocumentType.Inventary })]
        InventoryItem = 1,
        /// <summary>
        /// riga con prodotto normale
        /// </summary>
        [DocumentLineTypeDescriptor(true, false, new DocumentType[] { DocumentType.SuppPackingSlip, DocumentType.SuppInvoice })]
        Buy = 2,
        /// <summary>
        /// reso a fornitore
        /// </summary>
        [DocumentLineTypeDescriptor(true, false, new DocumentType[] { DocumentType.SuppPackingSlip, DocumentType.SuppInvoice })]
        BuyReturned = 3,
        /// <summary>
        /// omaggio da parte del fornitore
        /// </summary>
        [DocumentLineTypeDescriptor(true, false, new DocumentType[] { DocumentType.SuppPackingSlip, DocumentType.SuppInvoice })]
        SuppGift = 4,
        /// <summary>
        /// imprevisto dal fornitore
        /// </summary>
        [DocumentLineTypeDescriptor(false, false, new DocumentType[] { DocumentType.SuppPackingSlip, DocumentType.SuppInvoice })]
        SuppCost = 5,
        /// <summary>
        /// sconto dal fornitore
        /// </summary>
        [DocumentLineTypeDescriptor(false, false, new DocumentType[] { DocumentType.SuppPackingSlip, DocumentType.SuppInvoice })]
        SuppRebate = 6,
        /// <summary>
        /// riga di informazione del fornitore
        /// </summary>
        [DocumentLineTypeDescriptor(false, true, new DocumentType[] { DocumentType.SuppInvoice })]
        SuppPackingSlip = 10,
        /// <summary>
        /// reso dal cliente
        /// </summary>
        [DocumentLineTypeDescriptor(true, false, new DocumentType[] { DocumentType.SellCashBarrier })]
        SellReversal = 11,
        /// <summary>
        /// riga con prodotto normale
        /// </summary>
        [DocumentLineTypeDescriptor(true, false, new DocumentType[] { DocumentType.CustPackingSlip, DocumentType.CustInvoice, DocumentType.SellCashBarrier })]
        Sell = 12,
        /// <summary>
        /// reso a cliente
        /// </summary>
        [DocumentLineTypeDescriptor(true, false, new DocumentType[] { DocumentType.CustPackingSlip, DocumentType.CustInvoice, DocumentType.SellCashBarrier })]
        SellReturned = 13,
        /// <summary>
        /// omaggio al cliente
        /// </summary>
        [DocumentLineTypeDescriptor(true, false, new DocumentType[] { DocumentType.CustPackingSlip, DocumentType.CustInvoice })]
        CustGift = 14,
        /// <summary>
        /// imprevisto dal cliente
        /// </summary>
        [DocumentLineTypeDescriptor(false, false, new DocumentType[] { DocumentType.CustPackingSlip, DocumentType.CustInvoice })]
        CustCost = 15,
        /// <summary>
        /// sconto dal cliente
        /// </summary>
        [DocumentLineTypeDescriptor(false, false, new DocumentType[] { DocumentType.CustPackingSlip, DocumentType.CustInvoice })]
        CustRebate = 16,
        /// <summary>
        /// riga d'informazione al cliente
        /// </summary>
        [DocumentLineTypeDescriptor(false, true, new DocumentType[] { DocumentType.CustInvoice })]
        CustPackingSlip = 17,
        /// <summary>
        /// carico
        /// </summary>
        [DocumentLineTypeDescriptor(true, false, new DocumentType[] { DocumentType.WarehouseAdj })]
        PositiveAdj = 18,
        /// <summary>
        /// scarico
        /// </summary>
        [DocumentLineTypeDescriptor(true, false, new DocumentType[] { DocumentType.WarehouseAdj })]
        NegativeAdj = 19,
        /// <summary>
        /// riga senza prodotto
        /// </summary>
        [DocumentLineTypeDescriptor(true, false, new DocumentType[] { DocumentType.SellCashBarrier })]
        SellFree = 20,
        /// <summary>
        /// incasso/svincolo
        /// </summary>
        [DocumentLineTypeDescriptor(true, false, new DocumentType[] { DocumentType.CustInvoice, DocumentType.CustPackingSlip })]
        SellCash = 21,
        /// <summary>
        /// annullo di cassa
        /// </summary>
        [DocumentLineTypeDescriptor(true, false, new DocumentType[] { DocumentType.SellCashBarrier })]
        SellCancel = 22,
        /// <summary>
        /// riga con scontrino
        /// </summary>
        [DocumentLineTypeDescriptor(false, false, new DocumentType[] { DocumentType.SellCashBarrier })]
        SellTicket = 23,
        /// <summary>
        /// riga con riferimento ad aggiustamento manuale in quadrattura
        /// </summary>
        [DocumentLineTypeDescriptor(false, false, new DocumentType[] { DocumentType.SellCashBarrier })]
        SellManAdj = 24,
        /// <summary>
        /// riga di informazione
        /// </summary>
        [DocumentLineTypeDescriptor(false, false, new DocumentType[] { DocumentType.SuppPackingSlip, DocumentType.SuppInvoice, DocumentType.CustPackingSlip, DocumentType.CustInvoice, DocumentType.WarehouseAdj })]
        Info = 25,
        /// <summary>
        /// trasferimento
        /// </summary>
        [DocumentLineTypeDescriptor(true, false, new DocumentType[] { DocumentType.WarehouseAdj })]
        Transfer = 26,
        /// <summary>
        /// reso cliente in contanti
        /// </summary>
        [DocumentLineTypeDescriptor(true, false, new DocumentType[] { DocumentType.CustInvoice })]
        SellCashReturned = 27,
        /// <summary>
        /// Sconto globale su scontrino
        /// </summary>
        [DocumentLineTypeDescriptor(false, false, new DocumentType[] { DocumentType.SellCashBarrier })]
        SellTotalDiscount = 28,
    }

    /// <summary>
    /// None is 0, so an unset ElectronicPriceType reads as None.
    /// </summary>
    public enum ElectronicPriceType
    {
        None,
        SmartiKette
    }
}
