using System;
using System.Collections.Generic;
using Common.Enum;
using Common.Helper.Extention;
using Common.MessageDictionary;
using Common.Model.Descriptors;
using StandardHelper.Enum;
using StandardHelper.Models;

namespace Common.Model
{
    [Serializable]
    public class DocumentLinesModel : Models
    {
        /// <summary>
        /// These prefixes, trailing space included, are matched ordinally at the start of Info.
        /// Changing either one leaves Info values already stored with the old prefix unrecognised.
        /// </summary>
        public const string PrefissoIaDaVerificare = "[IA da verificare] ";
        public const string PrefissoIaVerificata = "[IA verificata] ";

        [SkipExport]
        public Int64 DocumentId { get; set; }
        [SkipExport]
        public DocumentLineType DocLineType { get; set; }
        [SkipExport]
        public DocumentsModel DocumentRef { get; set; }

        [SkipExport]
        public Int64? ItemReferenceId { get; set; }
        /// <summary>
        /// Per diversi tipi di righelastc: Codice Articolo del fornitore - Note righe DDT - Codice Ordine, CODICE ARTICOLO DEL FORNITORE,DDT,BARCODE
        /// scanner
        /// </summary>
        [SkipExport]
        public string ItemReference { get; set; }
        /// <summary>
        /// ID Articolo (diverso OrderID)
        /// </summary>
        public Int64? ItemId { get; set; }
        /// <summary>
        /// Unità di misura ordine
        /// </summary>
        public UMs? UM { get; set; }
        /// <summary>
        /// Lo uso x stampa su documenti
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// Cliente, Articolo, Commento
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Quantità
        /// </summary>
        public double Quantity { get; set; }
        /// <summary>
        /// Lo uso in fidelity come storico prezzi di acquisto (Prezzo di acquisto)
        /// </summary>
        public double BaseUnitPrice { get; set; }
        /// <summary>
        /// Prezzo unitario al netto di eventuali sconti
        /// </summary>
        public double UnitPrice { get; set; }
        /// <summary>
        /// Sconto riportato sulla singola riga sotto forma di percentuale e/o importo
        /// </summary>
        public string DiscountApplyed { get; set; }
        /// <summary>
        /// Prezzo unitario considerando eventuali sconti applicati alla riga
        /// </summary>
        public Double? DiscountUnitPrice { get; set; }
        /// <summary>
        /// Prezzo * Aliquota Vat
        /// </summary>
        public double VatValue { get; set; }
        /// <summary>
        /// Qtà * PrezzoNet * (MargineSconto/100)
        /// </summary>
        public double TotalDiscount { get; set; }
        public double UnitCost
        {
            // Returns 0 for a zero quantity instead of dividing. For example, TotalCost 30 and
            // Quantity 4 give 7.5.
            get { return Quantity != 0 ? TotalCost / Quantity : 0; }
        }
        /// <summary>
        /// Qtà * Costo unitario
        /// </summary>
        public double TotalCost { get; set; }
        /// <summary>
        /// (Qtà * (PrezzoNet - DiscountUnit)) senza Vat
        /// </summary>
        public double TotalLineNoVat { get; set; }
        /// <summary>
        /// (Qtà * (PrezzoNet - DiscountUnit)) Vat
        /// </summary>
        public double TotalLineVat { get; set; }
        /// <summary>
        /// Scadenza del lotto
        /// </summary>
        public DateTime? Expiration { get; set; }
        /// <summary>
        /// Lotto 
        /// </summary>
        public string Lot { get; set; }
        /// <summary>
        /// Classe manipolatrice dati Modello - campo DB [BarrierID]
        /// </summary>
        public CashBarrierModel CashBarrier { get; set; }
        // ######################## Conferma o ITEM Presente
        /// <summary>
        /// Posso scrivere con Conferma, Pubblica con reparto cassa.
        /// </summary>
        public bool Confirmed { get; set; }
        [SkipExport]
        /// <summary>
        /// Posso scrivere ma rielaboro i dati.
        /// </summary>
        public bool Closed { get; set; }
        [SkipExport]
        public string Info { get; set; }
        [SkipExport]
        public Int64 CashBarrierId { get; set; }
        /// <summary>
        /// Ticket n°
        /// </summary>
        public string TicketNo { get; set; }
        [SkipExport]
        public Int64? ItemDepartmentId { get; set; }
        /// <summary>
        /// Lo uso in cassa (Tipo articolo -> Reparto)
        /// </summary>
        public string ItemDepartment { get; set; }


        #region Field per ItemType = 25 - PAGAMENTI STRUTTURATI
        public Double? PaymentCash { get; set; }

        public Double? PaymentPos { get; set; }

        public Double? PaymentTicket { get; set; }

        public Double? PaymentCoupon { get; set; }

        public Double? PaymentFidelity { get; set; }

        public Double? Credits { get; set; }
        #endregion


        #region Field per ItemType = 26 - GESTIONE RUBRICA
        public Double? Quotation { get; set; }
        #endregion

        #region Field per DocType = Rilevazione Pulsantiere Righe
        /// <summary>
        /// CashCountScrontReading
        /// </summary>
        [SkipExport]
        public Double? CashIn { get; set; }
        /// <summary>
        /// CashCountScrontReaded
        /// </summary>
        [SkipExport]
        public Double? CashOut { get; set; }
        #endregion

        /// <summary>
        /// per utilizzo su PANiERE o LETTIO
        /// </summary>
        public Int64? DocLineTicketId { get; set; }

        public DateTime? TicketDateTime { get; set; }

        [SkipExport]
        public Int64? PriceGroupID { get; set; }

        public int ExtraPoint { get; set; }
        public int TotalItemTicket { get; set; }
        public int TotalRowTicket { get; set; }

        public Double? TotalTicketInvoice { get; set; }

        public string FidelityCard { get; set; }

        [SkipExport]
        public DocumentLineIngredientModel[] Ingredients { get; set; }

        [SkipExport]
        public double UnitIngredientsVariation { get; set; }

        /// <summary>
        /// Stato della riga nell'ordine ristorante (NC=New, RC=Received, RD=Ready, SR=Served)
        /// </summary>
        [SkipExport]
        public RestaurantOrderRowStatus? KitchenStatus { get; set; }
        /// <summary>
        /// Timestamp in cui la riga è stata inviata alla cucina
        /// </summary>
        [SkipExport]
        public DateTime? SentAt { get; set; }
        /// <summary>
        /// Timestamp in cui la riga è passata a pronta
        /// </summary>
        [SkipExport]
        public DateTime? ReadyAt { get; set; }
        /// <summary>
        /// Timestamp in cui la riga è stata servita
        /// </summary>
        [SkipExport]
        public DateTime? ServedAt { get; set; }
        /// <summary>
        /// Id del DocumentSplitPayment che ha pagato questa riga (nullable, FK opzionale)
        /// </summary>
        [SkipExport]
        public Int64? SplitPaymentId { get; set; }

        /// <summary>
        /// Numero del corso al quale appartiene la riga
        /// </summary>
        [SkipExport]
        public int? CourseNumber { get; set; }

        /// <summary>
        /// Identificativo del gruppo HALF tra due tavoli (null per righe standard)
        /// </summary>
        [SkipExport]
        public string HalfGroupId { get; set; }

        /// <summary>
        /// Id del formato dell'articolo (es. calice vino)
        /// </summary>
        [SkipExport]
        public Int64? FormatId { get; set; }

        /// <summary>Identificativo GUID stabile della riga documento</summary>
        [SkipExport]
        public string LineGuid { get; set; }

        /// <summary>
        /// Ultimo costo articolo
        /// </summary>       
        [SkipExport]
        public Double? _lastCost { get; set; }

        /// <summary>
        /// Prezzo di vendita
        /// </summary>
        [SkipExport]
        public Double? _sellPrice { get; set; }

        #region IA - verifica allergeni/diete
        /// <summary>Riga contiene una IA non ancora letta dal cameriere</summary>
        [SkipExport]
        public bool _iaDaVerificare { get { return Info != null && Info.StartsWith(PrefissoIaDaVerificare, StringComparison.Ordinal); } }

        /// <summary>Riga contiene una IA (letta o non letta)</summary>
        [SkipExport]
        public bool _iaLetta { get { return Info != null && (Info.StartsWith(PrefissoIaDaVerificare, StringComparison.Ordinal) || Info.StartsWith(PrefissoIaVerificata, StringComparison.Ordinal)); } }

        /// <summary>Testo originale della decisione IA (senza prefisso)</summary>
        [SkipExport]
        public string _iaMotivo
        {
            get
            {
                // Returns only the text after whichever prefix is present, or null if Info has no
                // prefix.
                if (Info == null) return null;
                if (Info.StartsWith(PrefissoIaDaVerificare, StringComparison.Ordinal)) return Info.Substring(PrefissoIaDaVerificare.Length);
                if (Info.StartsWith(PrefissoIaVerificata, StringComparison.Ordinal)) return Info.Substring(PrefissoIaVerificata.Length);
                return null;
            }
        }

        /// <summary>Toggle lettura cameriere: true = motivo mostrato, false = da verificare</summary>
        [SkipExport]
        public bool _iaVerificata
        {
            get { return Info != null && Info.StartsWith(PrefissoIaVerificata, StringComparison.Ordinal); }
            // This only switches between the two prefixes. If Info has neither prefix, or already
            // has the requested state, nothing changes. The text after the prefix is kept, and
            // change notices are raised for Info and for both derived flags.
            set
            {
                if (!_iaLetta || value == _iaVerificata) return;
                Info = (value ? PrefissoIaVerificata : PrefissoIaDaVerificare) + _iaMotivo;
                NotifyPropertyChanged(nameof(Info));
                NotifyPropertyChanged(nameof(_iaVerificata));
                NotifyPropertyChanged(nameof(_iaDaVerificare));
            }
        }
        #endregion

        /// <summary>
        /// Riferimento del doc è un articolo
        /// </summary>
        [SkipExport]
        public Boolean _isItem { get { return DocLineType.GetUDocLineTypesAtt().IsItemsType; } }

        /// <summary>
        /// Riferimento del doc è una bolla
        /// </summary>
        [SkipExport]
        public Boolean _isPackingSlip { get { return DocLineType.GetUDocLineTypesAtt().IsPackingSlip; } }

        /// <summary>IVA Ammontare</summary>
        public Double _totalTax { get { return Math.Sign(TotalLineVat) * (Math.Abs(TotalLineVat)  - Math.Abs(TotalLineNoVat)); } set { } }

        /// <summary>Margine</summary>
        public Double _totalMargin { get { return TotalLineNoVat - TotalCost; } }

        /// <summary>Margine%</summary>
        public Double _totalMarginPerc { get { return TotalLineNoVat <= 0 || TotalCost < 0 ? 0 : (TotalLineNoVat - TotalCost) / TotalLineNoVat; } }

        /// <summary>
        /// (Prezzo impiegato al netto dell'IVA - Prezzo di Acquisto)
        /// </summary>
        public Double? MarkUp { get { return _sellPrice == null ? null : (Double?)Math.Round(((_sellPrice.Value / (1 + VatValue))) - UnitPrice, 2); } }

        /// <summary>
        /// (Prezzo impiegato al netto dell'IVA - Prezzo di Acquisto/PrezzoAlnetto dell'IVA)
        /// </summary>
        public Double? MarkUpPerc { get { return _sellPrice == null ? null : (Double?)Math.Round(((_sellPrice.Value / (1 + VatValue)) - UnitPrice) / (_sellPrice.Value / (1 + VatValue)), 4); } }

        #region Vecchia struttura del modello
        [SkipExport]
        public string _referenceCode
        {
            get
            {
                // For both packing-slip line types the reference is the code of the referenced
                // document. Otherwise it is ItemReference. The getter never returns null.
                if (DocLineType == DocumentLineType.SuppPackingSlip)
                {
                    // In questo caso di usa il reference code del documento Item del documento POS
                    return DocumentRef?.DocumentCode ?? "";
                }
                else if (DocLineType == DocumentLineType.CustPackingSlip)
                {
                    return DocumentRef?.DocumentCode ?? "";
                }
                else
                {
                    return ItemReference ?? "";
                }
            }
            set
            {
                if (DocLineType == DocumentLineType.SuppPackingSlip)
                {
                    // If DocumentRef is null, the value is dropped without error. The constructor
                    // sets DocumentRef, so this can only happen after it has been replaced with
                    // null.
                    if (DocumentRef != null) DocumentRef.DocumentCode = value;
                }
                else if (DocLineType == DocumentLineType.CustPackingSlip)
                {
                    if (DocumentRef != null) DocumentRef.DocumentCode = value;
                }
                else
                {
                    ItemReference = value;
                }
            }
        }

        [SkipExport]
        public string _cashTypeLocal
        {
            get
            {
                var localization = MessageDictonaryManager.Instance();
                // Looks up a localised label using the enum type name and the member name as keys.
                return localization.GetNameFromEnumValue("DocumentLineType", DocLineType.ToString());
            }
            // Writes are ignored and the value is always recomputed. The same applies to the other
            // empty setters in this region.
            set { }
        }

        [SkipExport]
        public string _cashName
        {
            // Gives an empty string rather than null when there is no cash barrier.
            get { return CashBarrier == null ? "" : CashBarrier.CashName; }
            set { }
        }

        [SkipExport]
        public Double _marginPerc
        {
            get
            {
                if (_sellPrice == null) return 0;
                // A sell price of zero divides by zero. With double this gives infinity or NaN
                // rather than throwing.
                Double _priceNoVat = _sellPrice.Value / (1 + VatValue);
                // This is the same ratio as MarkUpPerc but scaled to a percentage: 12.2 at 0.22
                // with a UnitPrice of 7 gives 30.
                return Math.Round((((_priceNoVat - UnitPrice) / _priceNoVat)) * 100, 2);
            }

            set { }
        }

        [SkipExport]
        public Boolean? _alertPrice
        {
            get
            {
                // Avviso se il margine è mono del 10%
                // A margin of exactly 0 also covers the case of no sell price, so it yields null.
                // The result is only ever true or null, never false.
                if (_marginPerc == 0) return null;

                if (_marginPerc < 10) return true;

                return null;
            }

            set { }
        }

        [SkipExport]
        public Boolean? _alertCost
        {
            get
            {
                // Il mio costo a listino è inferiore al prezzo d'acquisto
                if ((_lastCost != null) && (_lastCost < UnitPrice)) return true;
                // Il mio costo a listino è superiore al prezzo d'acquisto
                if ((_lastCost != null) && (_lastCost > UnitPrice)) return false;

                return null;
            }

            set { }
        }

        #endregion

        /// <summary>
        /// Prezzo unitario effettivamente pagato dal cliente
        /// </summary>
        public Double _price { get { return DiscountUnitPrice != null ? DiscountUnitPrice.Value : UnitPrice; } }

        [SkipExport]
        public Double? _priceDiscountPerc
        {
            get
            {
                if (UnitPrice <= 0 || DiscountUnitPrice == null || DiscountUnitPrice <= 0) return null;

                // A UnitPrice of 20 with a DiscountUnitPrice of 15 gives 25. It returns null when
                // either price is zero or negative, or when there is no discounted price.
                return Math.Round(((UnitPrice - DiscountUnitPrice.Value) / UnitPrice) * 100, 2);
            }
        }
        #region Sale Item only
        public SellType _sellType { get; set; }
        #endregion

        #region HACCP
        public Int64? CustomerID { get; set; }
        public String Customer { get; set; }
        #endregion

        #region Cassa
        public Boolean IsVoid { get; set; }
        /// <summary>
        /// generalmente in contropartita con TotalLineNoVat, per aggiustare i conti in chiusura il delta
        /// va posizionato all'altezza dell'area della riga relativa alla cassa in chiusura
        /// performance step:
        /// 1. il chiamante in chiusura crea questa variabile come un nuovo item e la valorizza
        /// 2. statisticamtne.cs su spostare la riga nella posizione corretta ed aggiornare il totale TotalLineNoVat di dailydto
        /// dato che lo stesso viene utilizzato da stats.cs?
        /// </summary>
        public double InventaryDifference { get; set; }
        /// <summary>
        /// contropartita di InventaryDifference
        /// </summary>
        public double InventaryDifferenceValue { get; set; }
        public Boolean Returned { get; set; }
        /// <summary>
        /// lista  dei coupon credits compresi nella vendita separati dalla virgola
        /// </summary>
        public string Coupons { get; set; }
        public Int64? Variant1 { get; set; }
        public string Variant1Code { get; set; }
        public Int64? Variant2 { get; set; }
        public string Variant2Code { get; set; }
        /// <summary>
        /// usato per i biglietti omaggio, è la classe SaleItemResultCashSchemaModel, fields[0]
        /// </summary>
        public Int64? TicketsTypeID { get; set; }
        public Double? TicketSingleValue { get; set; }
        public Int32? TicketsNumber { get; set; }
        public double? ReturnedQuantity { get; set; }
        public Int64? ReturnedOfLineID { get; set; }
        #endregion
        #region Methods
        /// <summary>
        /// These are set here so the reference, collection and description members start non-null.
        /// </summary>
        public DocumentLinesModel()
        {
            CashBarrier = new CashBarrierModel();
            DocumentRef = new DocumentsModel(DocumentType.None);
            Description = "";
            Ingredients = Array.Empty<DocumentLineIngredientModel>();
        }

        /// <summary>
        /// Builds a summary line for a receipt, or for a credit note when notaCredito is set. The
        /// amounts live only in the total fields. Quantity is 1 and UnitPrice and VatValue are 0,
        /// so unit-based calculations give nothing. Info is replaced, which drops any AI prefix it
        /// held.
        /// </summary>
        public void InitStartEndCustomerInvoice(string user, DateTime date, int cashId, string ticketNo, double totalDisc, double totalNoVat, double total, Boolean notaCredito)
        {
            string info;
            // Info holds pipe-separated fields: kind, date, till and ticket number.
            if (notaCredito) info = string.Format("NC SCONTR|{0}|CASSA {1}|{2}", date, cashId, ticketNo);
            else info = string.Format("SCONTRINO|{0}|CASSA {1}|{2}", date, cashId, ticketNo);

            Closed = true;
            Confirmed = true;
            CreatedBy = user;
            UpdateBy = user;
            // Both dates use local time.
            CreationDate = DateTime.Now;
            UpdateDate = DateTime.Now;
            // "d" is the short date pattern of the current culture.
            Description = string.Format("{0} CASSA {1} N.{2}", date.ToString("d"), cashId, ticketNo);
            DocLineType = DocumentLineType.None;
            Quantity = 1;
            TicketNo = ticketNo;
            TotalDiscount = totalDisc;
            TotalLineNoVat = totalNoVat;
            TotalLineVat = total;
            UnitPrice = 0;
            VatValue = 0;
            Info = info;
        }

        public void SetVariants(string itemDesc, ItemVariantSelectedModel itemVariantSelected)
        {
            // A null selection clears both variant ids and codes.
            Variant1 = itemVariantSelected?.SelectedVariantLineID1?.ID;
            Variant1Code = itemVariantSelected?.SelectedVariantLineID1?.VariantCode;

            Variant2 = itemVariantSelected?.SelectedVariantLineID2?.ID;
            Variant2Code = itemVariantSelected?.SelectedVariantLineID2?.VariantCode;

            // Trim removes only leading and trailing spaces. A missing first variant with a second
            // one present leaves a double space: "Shirt", none, "XL" gives "Shirt  XL".
            Description = (itemDesc + " " + itemVariantSelected?.SelectedVariantLineID1?.Description + " " + itemVariantSelected?.SelectedVariantLineID2?.Description).Trim();
        }

        public double PriceWithIngredients()
        {
            double price = BaseUnitPrice + UnitIngredientsVariation;
            // The result is clamped at zero only when there is an ingredient variation. For
            // example, a base of 5 with a variation of −7 gives 0. A negative BaseUnitPrice with
            // no variation is returned unchanged.
            if (UnitIngredientsVariation != 0 && price < 0) price = 0;
            return price;
        }

        /// <summary>
        /// Discounts are applied left to right, each to what is left after the previous one, so
        /// order matters. On a price of 100, "10%+5" gives 100 × 0.9 − 5 = 85, while "5+10%" gives
        /// (100 − 5) × 0.9 = 85.5. TotalDiscount is then (100 − 85) × Quantity, rounded to 2
        /// decimals. A comma counts as a decimal point. If any term between the '+' signs is not
        /// numeric, or anything throws, the whole discount string is cleared and UnitPrice goes
        /// back to PriceWithIngredients.
        /// </summary>
        public void ApplyedDiscount()
        {
            try
            {
                // Non applicare nessuno sconto
                if (string.IsNullOrEmpty(DiscountApplyed))
                {
                    DiscountApplyed = "";
                    UnitPrice = PriceWithIngredients();
                    TotalDiscount = 0;
                    return;
                }

                // Applico gli sconti un carattere alla volta
                var listDiscount = new List<(string flag, double val)>();
                double amountAvailable;
                foreach (var discount in DiscountApplyed.Split('+'))
                {
                    // Se non è una percentuale o un numero non cambio niente
                    if (!discount.Replace("%", "").Replace(",", ".").IsNumeric())
                    {
                        DiscountApplyed = "";
                        UnitPrice = PriceWithIngredients();
                        TotalDiscount = 0;
                        return;
                    }

                    // Lo sconto è una percentuale
                    if (discount.EndsWith("%"))
                    {
                        var dsc = discount.Replace("%", "").Replace(",", ".").ToDoubleOrNull().GetValueOrDefault();
                        listDiscount.Add(("P", dsc / 100));
                    }
                    // Lo sconto è espresso in valore
                    else
                    {
                        var dsc = discount.Replace(",", ".").ToDoubleOrNull().GetValueOrDefault();
                        listDiscount.Add(("V", dsc));
                    }
                }

                // Every term is parsed before any is applied, so a bad term late in the string
                // cancels the earlier ones as well.
                amountAvailable = PriceWithIngredients();
                foreach (var dsc in listDiscount)
                {
                    if (dsc.flag == "P")
                    {
                        amountAvailable = amountAvailable * (1 - dsc.val);
                    }
                    else
                    {
                        amountAvailable = amountAvailable - dsc.val;
                    }
                }

                UnitPrice = amountAvailable;
                TotalDiscount = Math.Round((PriceWithIngredients() - UnitPrice) * Quantity, 2);
            }
            catch (Exception)
            {
                DiscountApplyed = "";
                UnitPrice = PriceWithIngredients();
                TotalDiscount = 0;
            }
        }

        /// <summary>
        /// Controllo la stringa contenente lo sconto applicato ai prodotti
        /// </summary>
        /// <param name="discountApplied"></param>
        /// <returns></returns>
        public static bool AppliedDiscountValidation(string discountApplied)
        {
            try
            {
                if (string.IsNullOrEmpty(discountApplied))
                {
                    return false;
                }

                foreach (var c in discountApplied)
                {
                    // Only single characters are checked, not the structure, so "%%+" passes.
                    // Commas are not in the allowed set.
                    if (!char.IsDigit(c) && c != '+' && c != '%' && c != '.' && c != ' ') return false;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion methods
    }
}
