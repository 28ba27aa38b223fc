using System;
using Common.Enum;
using Common.Helper.Extention;
using Newtonsoft.Json;

namespace Common.Model
{
    /// <summary>
    /// Server-wide settings in one record: ledger accounts, CeDi export, default payments, coupon
    /// rules, fidelity link, company data for electronic invoicing and the server role.
    /// </summary>
    [Serializable]
    public class ServerConfigModel : Models
    {
        /// <summary>
        /// Conto mastro per registrazioni dei fornitori
        /// </summary>
        public long SuppliersAccount { get; set; }
        /// <summary>
        /// Conto mastro per registrazioni dei clienti
        /// </summary>
        public long CustomersAccount { get; set; }
        /// <summary>
        /// Conto mastro per registrazioni delle iva
        /// </summary>
        public long VatsAccount { get; set; }
        /// <summary>
        /// Conto mastro per registrazioni dei magazzini
        /// </summary>
        public long WarehousesAccount { get; set; }

        /// <summary>
        /// Tipo esportazione vendite verso Cedi
        /// </summary>
        public CeDiType CeDiType { get; set; }
        /// <summary>
        /// Codice associato nel cedi al csv come id
        /// </summary>
        public string CeDiCode { get; set; }
        /// <summary>
        /// Gruppo prezzi associato al Cedi
        /// </summary>
        public long? CeDiPriceGroupId { get; set; }
        /// <summary>
        /// Fornitore associato al Cedi
        /// </summary>
        public long? CeDiSupplierId { get; set; }
        /// <summary>
        /// Percorso dove salvare il file per i listini personalizzati da importare nel Cedi Client
        /// </summary>
        public string CeDiImportItemsVarFilePath { get; set; }
        /// <summary>
        /// Comando da lanciare dopo il salvataggio del file csv dei listini personalizzati da importare nel Cedi Client
        /// </summary>
        public string CeDiImportItemsVarFileCommandPath { get; set; }
        /// <summary>
        /// Percorso dove salvare il file per le promozione da importare nel Cedi Client
        /// </summary>
        public string CeDiImportPromoFilePath { get; set; }
        /// <summary>
        /// Comando da lanciare dopo il salvataggio del file csv delle promozioni da importare nel Cedi Client
        /// </summary>
        public string CeDiImportPromoFileCommandPath { get; set; }
        /// <summary>
        /// Percorso dove salvare il file per i doc da importare nel Cedi Client
        /// </summary>
        public string CeDiImportDocumentsFilePath { get; set; }
        /// <summary>
        /// Comando da lanciare dopo il salvataggio del file csv dei doc da importare nel Cedi Client
        /// </summary>
        public string CeDiImportDocumentsFileCommandPath { get; set; }
        /// <summary>
        /// Percorso dove salvare il file per gli articoli da importare nel Cedi Client
        /// </summary>
        public string CeDiImportItemsFilePath { get; set; }
        /// <summary>
        /// Comando da lanciare dopo il salvataggio del file csv degli articoli da importare nel Cedi Client
        /// </summary>
        public string CeDiImportItemsFileCommandPath { get; set; }
        /// <summary>
        /// Percorso dove salvare il file per gli rifatt da importare nel Cedi Client
        /// </summary>
        public string CeDiImportRifattFilePath { get; set; }
        /// <summary>
        /// Comando da lanciare dopo il salvataggio del file csv degli rifatt da importare nel Cedi Client
        /// </summary>
        public string CeDiImportRifattFileCommandPath { get; set; }
        /// <summary>
        /// Percorso dove salvare il file per i BARCODE da importare nel Cedi Client
        /// </summary>
        public string CeDiImportBarcodeFilePath { get; set; }
        /// <summary>
        /// Comando da lanciare dopo il salvataggio del file csv dei BARCODE da importare nel Cedi Client
        /// </summary>
        public string CeDiImportBarcodeFileCommandPath { get; set; }
        /// <summary>
        /// Comando da lanciare dopo il salvataggio del file csv del SendOrder da importare nel Cedi Client
        /// </summary>
        public string CeDiSendOrderCommandPath { get; set; }
        /// <summary>
        /// Abilita la sincronizzazione con i Cedi
        /// </summary>
        public bool CeDiSync { get; set; }
        /// <summary>
        /// Numero massimo di piatti per coperto per ordine da cameriere verso cucina
        /// </summary>
        public int SelfOrderMaxDishesGlobal { get; set; }
        /// <summary>
        /// Intervallo in minuti fra un ordine fatto da cameriere e l'altro in cucina 
        /// </summary>
        public int SelfOrderIntervalMinutesGlobal { get; set; }
        /// <summary>
        /// Numero massimo di prodotti singoli ammessi per coperto 
        /// </summary>
        public int SelfOrderMaxPerItemPerCoverGlobal { get; set; }
        /// <summary>
        /// Importazione automatica dei vars promo csv e annexxx 
        /// </summary>
        public bool CeDiAutoImport { get; set; }
        /// <summary>
        /// Genera automaticamente un documento alla chiusura della giornate elaborando i files csv importati 
        /// </summary>
        public bool AutoGenerationImportDocument { get; set; }
        /// <summary>
        /// Importazione automatica dei files csv e annexx 
        /// </summary>
        public bool CeDiImportPlu { get; set; }
        /// <summary>
        /// Abilita a utilizzare i barcode esterni nell'importazione degli items
        /// </summary>
        public bool CeDiImportExternalBarcode { get; set; }

        /// <summary>
        /// Tipo di pagamento per i contanti
        /// </summary>
        public long? DefaultPaymentCash { get; set; }
        /// <summary>
        /// Tipo di pagamento per il pos
        /// </summary>
        public long? DefaultPaymentElectronic { get; set; }
        /// <summary>
        /// Tipo di pagamento per la fidelity
        /// </summary>
        public long? DefaultPaymentFidelity { get; set; }
        /// <summary>
        /// Conto fidelity associato al conto di sistema spesa
        /// </summary>
        public long? DefaultPaymentCredits { get; set; }
        /// <summary>
        /// Conto fidelity associato ai buoni pasto
        /// </summary>
        public long? DefaultPaymentTicket { get; set; }
        /// <summary>
        /// Tipo di pagamento per i COUPON
        /// </summary>
        public long? DefaultPaymentCoupon { get; set; }
        /// <summary>
        /// importazione automatica dall'ftp degli scontrini sbarrati
        /// </summary>
        public bool AutoConfirmCustInvoiceFromCashBarrier { get; set; }
        /// <summary>
        /// importazione automatica dall'ftp degli scontrini sbarrati
        /// </summary>
        public bool SellImport { get; set; }
        /// <summary>
        /// Works alongside the SellImport flag above.
        /// </summary>
        public SellImportType SellImportType { get; set; }
        /// <summary>
        /// Raw path string. Nothing here checks that it exists or is well formed.
        /// </summary>
        public string SellImportPath { get; set; }
        /// <summary>
        /// Raw path string. Null or empty is stored as given.
        /// </summary>
        public string DailyClosingPath { get; set; }
        /// <summary>
        /// Confermi automaticamente i documenti caricati tramite l'import
        /// </summary>
        public bool SellImportAutoConfirm { get; set; }
        /// <summary>
        /// chiusura magazzina automatica in conferma di un documento relativo alle vendite
        /// </summary>
        public bool AutoCloseSellDocument { get; set; }
        /// <summary>
        /// Flag per lo scarico su file delle vendite
        /// </summary>
        public bool SellToFile { get; set; }
        /// <summary>
        /// Directory in cui salvare il file csv delle vendite
        /// </summary>
        public string SellFileDirectory { get; set; }

        #region Coupon

        /// <summary>
        /// abilita la gestione dei coupon scaricabili dalla fidelity
        /// </summary>
        public bool EnabledCoupon { get; set; }
        /// <summary>
        /// Se scaricare un coupon solo se non ne è sto scaricato uno per scontrino
        /// </summary>
        public bool OnlyOneCouponForTicket { get; set; }
        /// <summary>
        /// Coupon thresholds and value are nullable, so null means not set rather than zero.
        /// </summary>
        public double? CouponLevel { get; set; }
        public double? CouponLevelToUse { get; set; }
        public double? CouponValue { get; set; }
        /// <summary>
        /// Enable window for coupons. Each bound is nullable and can be set on its own.
        /// </summary>
        public DateTime? CouponEnabledFrom { get; set; }
        public DateTime? CouponEnabledTo { get; set; }
        /// <summary>
        /// Validity window, kept apart from the enable window above. Each bound is nullable.
        /// </summary>
        public DateTime? CouponValidityFrom { get; set; }
        public DateTime? CouponValidityTo { get; set; }
        /// <summary>
        /// Plain flag, false by default.
        /// </summary>
        public bool CouponAsDiscount { get; set; }
        public string CouponAdditionalText { get; set; }
        /// <summary>
        /// Id dei reparti in entrata su quali possibile utilizzare il coupon
        /// </summary>
        public long[] CouponDepartmentIn { get; set; }
        /// <summary>
        /// Id delle brand in entrata su quali possibile utilizzare il coupon
        /// </summary>
        public string CouponBrandIn { get; set; }
        /// <summary>
        /// possibile utilizzare il coupon in entarta su articoli in promo
        /// </summary>
        public bool CouponPromoIn { get; set; }
        /// <summary>
        /// Id dei reparti in uscita su quali possibile utilizzare il coupon
        /// </summary>
        public long[] CouponDepartmentOut { get; set; }
        /// <summary>
        /// Id delle brand in uscita su quali possibile utilizzare il coupon
        /// </summary>
        public string CouponBrandOut { get; set; }
        /// <summary>
        /// possibile utilizzare il coupon in uscita su articoli in promo
        /// </summary>
        public bool CouponPromoOut { get; set; }

        #endregion

        /// <summary>
        /// Destinazione di scrittura delle carte,es. FIDELITY ENGINE LAB
        /// </summary>
        public FidelityEngine FidelityEngine { get; set; }
        /// <summary>
        /// endpoint
        /// </summary>
        public string FidelityEndpoint { get; set; }
        /// <summary>
        /// permette di disattivare momentaneamente al fidelity senza cambiare la configurazione
        /// </summary>
        public bool FidelityEnabled { get; set; }
        /// <summary>
        /// società per l'autenticazione, il codice utente viene creatoi nell'utente
        /// </summary>
        public string FidelitySocietyCode { get; set; }
        /// <summary>
        /// Username per la comunicazione con l'endpoint
        /// </summary>
        public string FidelityUsername { get; set; }
        /// <summary>
        /// Password per la comunicazione con l'endpoint
        /// </summary>
        public string FidelityPassword { get; set; }
        /// <summary>
        /// listino utilizzato per la vendita 
        /// </summary>
        public long? SellPriceGroup { get; set; }


        /// <summary>
        /// Percorso del file csv delle variazioni contanti dal tilpos
        /// </summary>
        public string SendVariationCashPath { get; set; }
        /// <summary>
        /// Percorso del file csv delle variazioni bancomat dal tilpos
        /// </summary>
        public string SendVariationBalancePath { get; set; }
        /// <summary>
        /// Percorso del file csv delle variazioni contanti dal tilpos in remoto per la stampa
        /// </summary>
        public string SendVariationRemoteCash { get; set; }



        /// <summary>
        /// Ragione sociale della società
        /// </summary>
        public string SocietyName { get; set; }
        /// <summary>
        /// Partita iva della società
        /// </summary>
        public string SocietyVatCode { get; set; }
        /// <summary>
        /// Paese della società
        /// </summary>
        public string SocietyCountry { get; set; }
        /// <summary>
        /// Provincia della società
        /// </summary>
        public string SocietyProvince { get; set; }
        /// <summary>
        /// Città della società
        /// </summary>
        public string SocietyCity { get; set; }
        /// <summary>
        /// Indirizzo della società
        /// </summary>
        public string SocietyAddress { get; set; }
        /// <summary>
        /// Numero civico della società
        /// </summary>
        public string SocietyAddressNo { get; set; }
        /// <summary>
        /// CAP della società
        /// </summary>
        public string SocietyPostalCode { get; set; }
        /// <summary>
        /// Email della società
        /// </summary>
        public string SocietyEmail { get; set; }
        /// <summary>
        /// Fax della società
        /// </summary>
        public string SocietyFax { get; set; }
        /// <summary>
        /// Telefono princiaple della società
        /// </summary>
        public string SocietyTel { get; set; }
        /// <summary>
        /// SDI destinatario per la trasmissione allo Sdi delle fatture elettroniche
        /// </summary>
        public string SocietySdiCodeTrasmission { get; set; }
        /// <summary>
        /// Formato per la trasmissione allo Sdi delle fatture elettroniche.
        /// es. FPR12, FPA12
        /// </summary>
        public string SocietySdiTrasmissionFormat { get; set; }
        /// <summary>
        /// IBAN
        /// </summary>
        public string SocietyIBAN { get; set; }
        /// <summary>
        /// Regime fiscale ex RF01 per la fatturazione elettronica.
        /// es. RF01 Ordinario
        /// </summary>
        public RegimeFiscale SocietySdiFiscalFormat { get; set; }
        /// <summary>
        /// Integer view of SocietySdiFiscalFormat. Both share one stored value, so writing either
        /// changes the other.
        /// </summary>
        public int _SocietySdiFiscalFormatInt
        {
            get => SocietySdiFiscalFormat.ToInt();
            // The cast does not check the value, so an integer with no RegimeFiscale member is
            // stored as it is.
            set => SocietySdiFiscalFormat = (RegimeFiscale)value;
        }

        /// <summary>
        /// Listino di default della società
        /// </summary>
        public long? DefaultPriceGroup { get; set; }
        /// <summary>
        /// Listino di default del BackOffice al quale allineare le locations 
        /// </summary>
        public long? PriceGroupBO { get; set; }
        /// <summary>
        /// Magazzino di default della società
        /// </summary>
        public long? DefaultWarehouse { get; set; }


        /// <summary>
        /// All'interno della fatturadi vendita riferimento ticket abilita la vendita per riga
        /// </summary>
        public bool FattElettRefTicketInLine { get; set; }
        /// <summary>
        /// Genera il file xml per le fatture di vendita(da qui vengono fatte su toteil servizio di fatturazione)
        /// </summary>
        public bool AutoGenerationXmlCustomerInvoice { get; set; }
        /// <summary>
        /// Cartella di Uscita per il file xml delle fatture di vendita
        /// </summary>
        public string AutoGenerationXmlCustomerInvoiceDirectoryOut { get; set; }

        /// <summary>
        /// Abilita lo SCORPORO dei costi di ricarico
        /// </summary>
        public bool BreakdownBuyCosts { get; set; }

        /// <summary>
        /// Tipologia del server
        /// </summary>
        public ServerType ServerType { get; set; }
        /// <summary>
        /// Indirizzo HO (=>Vuoto non fa nulla)
        /// </summary>
        public string AddressHO { get; set; }
        /// <summary>
        /// nome db HO
        /// </summary>
        public string DbNameHO { get; set; }
        /// <summary>
        /// indirizzo dove risiede l'istanza HO
        /// </summary>
        public string DbAddressHO { get; set; }
        /// <summary>
        /// Salvo l'id dello slave in modo tale da sapere quali dati prendere al momento di effettuare l'aggiornamento
        /// </summary>
        public long? ServerSlaveID { get; set; }


        /// <summary>
        /// Valore in Euro di un punto fidelity. Se non vi sono punti fidelity, impostare questo parametro a 0.
        /// </summary>
        public double? ValueForPoints { get; set; }
        /// <summary>
        /// Indica se WSS deve inviare pdf tramite stampa.
        /// </summary>
        public bool ElectronicPriceEnabled { get; set; }
        /// <summary>
        /// Indica il tipo di fornitore, al momento esiste solamente Maggioli.
        /// </summary>
        public ElectronicPriceType ElectronicPriceType { get; set; }
        /// <summary>
        /// Indica lo username per l'indirizzo web.
        /// </summary>
        public string ElectronicPriceUsername { get; set; }
        /// <summary>
        /// Indica la password per l'indirizzo web.
        /// </summary>
        public string ElectronicPricePassword { get; set; }
        /// <summary>
        /// Indica l'indirizzo del server web.
        /// </summary>
        public string ElectronicPriceAddress { get; set; }

        /// <summary>
        /// The base constructor runs first, then the default format is applied.
        /// </summary>
        public ServerConfigModel() : base()
        {
            // New configurations start with FPR12. A deserialized record overwrites it when the
            // field is present.
            SocietySdiTrasmissionFormat = "FPR12";
        }
    }
}
