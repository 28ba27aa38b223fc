namespace Common.Model
{
    /// <summary>
    /// questo model viene usato per le visualizzazioni delle info prodotto  ha senso solo in accesso al db
    /// </summary>
    public class ItemInfoModel : Models
    {
        /// <summary>
        /// Prices and PriceItemHistoryModels are not initialized here and start as null.
        /// </summary>
        public string ItemCode { get; set; }
        public string Description { get; set; }
        public PriceTableModel[] Prices { get; set; }
        public PriceItemHistoryModel[] PriceItemHistoryModels { get; set; }
    }

}
