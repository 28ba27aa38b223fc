namespace Common.Model.Statistics
{
    /// <summary>
    /// Per-till totals split by payment type, plus the total of tickets and invoices.
    /// </summary>
    public class StatisticsCash : StatisticsModel
    {
        /// <summary>
        /// Cassa
        /// </summary>
        public string Cash { get; set; }
        /// <summary>
        /// Contanti
        /// </summary>
        public double PaymentCash { get; set; }
        /// <summary>
        /// Bancomat
        /// </summary>
        public double PaymentPos { get; set; }
        /// <summary>
        /// Fidelity
        /// </summary>
        public double PaymentFidelity { get; set; }
        /// <summary>
        /// Tessere
        /// </summary>
        public double PaymentTicket { get; set; }
        /// <summary>
        /// Assegno
        /// </summary>
        public double PaymentBankCheck { get; set; }
        /// <summary>
        /// Fuori Bordo
        /// </summary>
        public double Credits { get; set; }
        /// <summary>
        /// Totale Scontrini/Fatture
        /// </summary>
        public double TotalTicketInvoice { get; set; }
    }
}
