using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    /// <summary>
    /// Supplier master data with payment defaults, rebilling data, delivery terms and distribution
    /// locations. The SkipExport fields are left out of exports.
    /// </summary>
    [Serializable]
    public class SupplierModel : Models
    {
        /// <summary>
        /// Società del fornitore
        /// </summary>
        public string Society { get; set; }
        /// <summary>
        /// Id del conto contabile associato
        /// </summary>
        [SkipExport]
        public long AccountId { get; set; }
        /// <summary>
        /// Referente 
        /// </summary>
        public string Referent { get; set; }
        /// <summary>
        /// Partita Iva
        /// </summary>
        public string VatNumber { get; set; }
        /// <summary>
        /// Iban
        /// </summary>
        public string IBAN { get; set; }
        /// <summary>
        /// Paese
        /// </summary>
        public string Country { get; set; }
        /// <summary>
        /// Città
        /// </summary>
        public string City { get; set; }
        /// <summary>
        /// Provincia
        /// </summary>
        public string Province { get; set; }
        /// <summary>
        /// Indirizzo
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// CAP
        /// </summary>
        public string PostalCode { get; set; }
        /// <summary>
        /// Email
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// Fax
        /// </summary>
        public string Fax { get; set; }
        /// <summary>
        /// Telefono
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        /// Cellulare
        /// </summary>
        public string Cell { get; set; }
        /// <summary>
        /// Sito
        /// </summary>
        public string WebSite { get; set; }
        /// <summary>
        /// Banca
        /// </summary>
        public string Bank { get; set; }
        /// <summary>
        /// Indica che il fornitore rifattura
        /// </summary>
        public bool Rebilling { get; set; }
        /// <summary>
        /// codice cliente associato al cliente
        /// ES. [fornitore lo conosce come 14][io lo conosco come 832][vario per negozio]
        /// </summary>
        [SkipExport]
        public string RebillingNo { get; set; }
        /// <summary>
        /// codice cliente di riferimento se il tipo cliente è Rebilling
        /// </summary>
        [SkipExport]
        public long? RebillingForId { get; set; }
        /// <summary>
        /// Tempo di consegna degli ordini
        /// </summary>
        [SkipExport]
        public TimeSpan LeadTime { get; set; }
        /// <summary>
        /// Alias per importazione
        /// </summary>
        [SkipExport]
        public string ImportAlias { get; set; }
        /// <summary>
        ///  Valore del conto contabile
        /// </summary>
        [SkipExport]
        public double ValueAccount { get; set; }
        /// <summary>
        /// Modalita di pagamento predefinita
        /// </summary>
        public long? DefaultPayment { get; set; }
        /// <summary>
        /// Valore percentuale massimo ragguagliato del costo aggiuntivo
        /// </summary>
        public double? AdditionaCostMaxPerc { get; set; }
        /// <summary>
        /// Fraction view of AdditionaCostMaxPerc. The percentage keeps two decimals, so the fraction
        /// keeps four and a round trip through this property loses nothing.
        /// </summary>
        public double? AdditionaCostMax
        {
            get
            {
                // Null stays null. Example: 12.34 percent reads as 0.1234.
                return AdditionaCostMaxPerc != null ? Math.Round((double)AdditionaCostMaxPerc / 100, 4) : (double?)null;
            }
            set
            {
                // Setting 0.12 stores 12.
                AdditionaCostMaxPerc = value != null ? Math.Round((double)value * 100, 2) : value;
            }
        }
        /// <summary>
        /// Indica che il fornitore non centralizza la merce e quindi invia il DDT senza aprire un AR inerenti ad un ordine
        /// </summary>
        public bool ImportAsPackingSlip { get; set; }
        /// <summary>
        /// Giorni di consegna della merce
        /// </summary>
        [SkipExport]
        public int? DeliveryDays { get; set; }
        /// <summary>
        /// Percentuale di sicurezza da utilizzare
        /// </summary>
        [SkipExport]
        public int? SafetyDays { get; set; }

        /// <summary>
        /// Dalizzi di distribuzione del fornitore
        /// </summary>
        [SkipExport]
        public OtherLocationModel[] OtherLocations { get; set; }

        public SupplierModel()
        {
            // Starts as an empty array so it can be enumerated without a null check. A JSON null
            // still replaces it with null.
            OtherLocations = new OtherLocationModel[] { };
        }
    }
}
