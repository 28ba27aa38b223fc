using System;
using System.ComponentModel;
using Common.Enum;
using Common.Helper;
using Common.Helper.Extention;
using Common.MessageDictionary;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Common.Model.Descriptors;

namespace Common.Model
{
    /// <summary>
    /// One supplier order line with packaging counts, costs and the resulting margin.
    /// </summary>
    [Serializable]
    public class OrderLineItemModel : Models
    {
        [SkipExport()]
        public Int64 OrderID { get; set; }
        public Int32 Packages { get; set; }
        [SkipExport()]
        public Int32 PxC { get; set; }
        public Int32 CxS { get; set; }

        public Int32 SxP { get; set; }
        public Double Quantity { get; set; }
        [SkipExport()]
        public Int64 ItemID { get; set; }
        [SkipExport()]
        public Int64 SuppRefID { get; set; }
        public String SuppRef { get; set; }
        public String Description { get; set; }
        public UMs UM { get; set; }
        public Double Vat { get; set; }
        public Double UnitCost { get; set; }
        public Boolean InPromo { get; set; }
        [SkipExport()]
        public Boolean SellPromo { get; set; }
        public Double? SellPromoPrice { get; set; }
        public Double UnitCostPromo { get; set; }
        public Double TotalCostNoVat { get; set; }
        public Double TotalCostVat { get; set; }
        public Double? DefaultStock { get; set; }
        public Double? DefaultPrice { get; set; }
        public String Department { get; set; }
        /// <summary>
        /// Calcola la differenza tra il prezzo di vendita di default e il costo unitario più iva e restituisce 
        /// </summary>
        public Double? Margin
        {
            // Vat is a fraction. UnitCost 2.00, Vat 0.22 and price 3.00 give a cost of 2.44 and a
            // margin of 0.56. The promo cost applies when InPromo is set. The promo price applies
            // when SellPromo is set and SellPromoPrice has a value.
            get
            {
                if (DefaultPrice == null)
                    return null;
                Double cost = (InPromo ? UnitCostPromo : UnitCost) * (1 + Vat);
                Double price = SellPromo ? SellPromoPrice ?? DefaultPrice.Value : DefaultPrice.Value;
                return price - cost;
            }
            // The setter discards input, and the value is always computed.
            set { }
        }
        /// <summary>
        /// Rapporto tra Margine e Prezzo di Vendita Default
        /// </summary>
        [SkipExport()]
        public Double? MarginPerc
        {
            // Always divides by DefaultPrice, even when a promo price produced the margin. 0.56 /
            // 3.00 gives about 0.187. Null when the price is missing or zero.
            get { return Margin == null || DefaultPrice == null || DefaultPrice == 0 ? (Double?)null : Margin / DefaultPrice.Value; }
            set { }
        }
        /// <summary>
        /// Proprietà che restituisce lo stesso valore della property UM come Int per facilitare
        /// le binding del datagrid
        /// </summary>
        [SkipExport()]
        public Int32 _UmToInt
        {
            get { return UM.ToInt(); }
            set {UM = (UMs)value; }
        }



    }
}
