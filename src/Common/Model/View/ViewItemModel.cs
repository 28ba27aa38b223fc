using Common.Enum;
using StandardHelper.Enum;
using System;
using System.Linq;

namespace Common.Model.View
{
    /// <summary>
    /// Flattened item row for one warehouse: price, VAT, stock, costs and packaging in one object.
    /// </summary>
    [Serializable]
    public class ViewItemModel : Views
    {
        /// <summary>
        /// codice dell'articolo
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// descrizione dell'articolo
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// descrizione del marchio se assente la marca non esiste
        /// </summary>
        public string Brand { get; set; }
        /// <summary>
        /// Id del reparto
        /// </summary>
        public long? DepartmentId { get; set; }
        /// <summary>
        /// descrizione del reparto se assente il reparto è mancante
        /// </summary>
        public string Department { get; set; }
        /// <summary>
        /// Id della categoria a cui appartiene l'articolo
        /// </summary>
        public long? CategoryID { get; set; }
        /// <summary>
        /// descrizione della categoria se assente la categoria non esiste
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// Id della categoria del menu a cui appartiene l'articolo(di solito è inerente ad un menu categoria) 
        /// </summary>
        public long? MenuCategoryID { get; set; }
        /// <summary>
        /// descrizione della categoria se assente la categoria non esiste
        /// </summary>
        public string MenuCategory { get; set; }
        /// <summary>
        /// Unità di misura PZ->PZ; CS->Cartone; SC->Scatola
        /// </summary>
        public UMs UM { get; set; }
        /// <summary>
        /// Tipo articolo 
        /// </summary>
        public ItemsType ItemType { get; set; }
        /// <summary>
        /// Il tipo di vendita SEMPLICE e standard 
        /// MERCEOLOGIA , BILANCIA dove occorre fare una categorizzazione delle merceologie o pesare
        /// KIT , COMPOSTO dove l'articolo viene preso come merce a se 
        /// DENOMINAZIONE , TAGLIO MAGAZZINO dove il taglio è associato ad un magazzino
        /// </summary>
        public SellType SellType { get; set; }
        /// <summary>
        /// indica lo stato dell'articolo 
        /// Es. Attivo , Sospeso , Bloccato , Cancellato
        /// </summary>
        public ItemsState State { get; set; }
        /// <summary>
        /// possibilitò di vendere in promo
        /// </summary>
        public bool PromoSell { get; set; }
        /// <summary>
        /// possibilitò di cambiare il prezzo dell'articolo in vendita
        /// </summary>
        public bool MRP { get; set; }
        /// <summary>
        /// Pezzi per confezione
        /// </summary>
        public int PxC { get; set; }
        /// <summary>
        /// Confezioni per scatola
        /// </summary>
        public int CxS { get; set; }
        /// <summary>
        /// Scatole per pallet
        /// </summary>
        public int SxP { get; set; }
        /// <summary>
        ///  Prezzo del prodotto
        /// </summary>
        public double? Price { get; set; }
        /// <summary>
        /// Listino a la quale appartiene il prezzo di vendita
        /// </summary>
        public long? PriceGroupId { get; set; }
        /// <summary>
        /// Tabella dei prezzi a la quale appartiene il prezzo di vendita
        /// </summary>
        public long? PriceTableId { get; set; }
        /// <summary>
        /// Id dell'iva associata
        /// </summary>
        public long? VatId { get; set; }
        /// <summary>
        /// Codice dell'iva
        /// </summary>
        public string VatCode { get; set; }
        /// <summary>
        /// Valore percentuale dell'iva 
        /// </summary>
        public double? VatValue { get; set; }
        /// <summary>
        /// Id del Magazzino associato al calcolo delle quantità ecc...
        /// </summary>
        public long? WarehouseId { get; set; }
        /// <summary>
        /// Quantità di magazzino
        /// </summary>
        public double? Quantity { get; set; }
        /// <summary>
        /// Costo medio dell'articolo
        /// </summary>
        public double? AvgCost { get; set; }
        /// <summary>
        /// Ultimo costo dell'articolo
        /// </summary>
        public double? LastCost { get; set; }
        /// <summary>
        /// Listino costi del fornitore principale
        /// </summary>
        public double? ListCost { get; set; }
        /// <summary>
        /// Costo articolo stimato Cedi
        /// </summary>
        public double? CediCost { get; set; }
        /// <summary>
        /// Margine precalcolato
        /// </summary>
        public double? MarginPerc
        {
            // Margin on the price net of VAT, as a fraction of that net price.
            get
            {
                // LastCost is used when positive. A null, zero or negative LastCost falls back to
                // CediCost, and to 0 when that is null as well.
                var cost = LastCost ?? 0;
                if (cost <= 0)
                    cost = CediCost ?? 0;
                // A null Price makes the result null. Example: Price 12.2 and VatValue 0.22 give
                // 10 net. With cost 6 the result is (10 - 6) / 10 = 0.4.
                double? priceNoVats = Price / (1 + (VatValue ?? 0));
                double? marginValue = priceNoVats - cost;
                // A zero net price gives an infinite value or NaN, not an exception, since these
                // are doubles.
                return marginValue / priceNoVats;

            }
        }
        /// <summary>
        /// Prezzo in promo (se = 0 allora non c'è sconto)
        /// </summary>
        public double PricePromo { get; set; }
        /// <summary>
        /// Prezzo corrente,se PricePromo > 0 allora ritorna pricepromo altrimenti price
        /// </summary>
        public double _currPrice { get { return PricePromo > 0 ? PricePromo : Price ?? 0; } }
        /// <summary>
        /// Bilancia 0 (non usata) 1BL1 (nel codice a barre occhorre togliere un 1) 2 BL1E (nel codice a barre i primi sono ISBN)
        /// </summary>
        public int BalanceList { get; set; }
        /// <summary>
        /// Variante articolo campo 1 
        /// </summary>
        public long? Variant1 { get; set; }
        /// <summary>
        /// Variante articolo campo 2 
        /// </summary>
        public long? Variant2 { get; set; }

        /// <summary>
        /// Solo se articolo con varianti impostatoxx
        /// </summary>
        [Model.Descriptors.SkipExport]
        public ItemVariantStockModel SelectedVariant { get; set; }

        public ViewItemModel() : base()
        {

        }

        /// <summary>
        /// Crea un articolo di vista con i riferimenti e le informazioni necessarie
        /// </summary>
        public ViewItemModel(ItemModel item, long warehouseId, ItemVariantStockModel variant = null) : this()
        {
            // Only the first price row and the stock row of warehouseId are read. With none, Price,
            // PriceGroupId, PriceTableId and Quantity become 0 rather than null.
            var itemPriceTable = item?.PriceTable?.FirstOrDefault();
            var itemMagazzino = item?.ItemStocks?.FirstOrDefault(w => w.WarehouseId == warehouseId);
            // From here item is required to be non-null.
            Brand = item.Brand;
            Department = item.Department;
            // A missing department id becomes 0.
            DepartmentId = item.DepartmentId ?? 0;
            // Variant codes are appended after spaces. With no variant the description ends in two
            // spaces.
            Description = item.Description + " " + variant?.VariantCode1 + " " + variant?.VariantCode2;
            ID = item.ID;
            ItemCode = item.ItemCode;
            ItemType = item.ItemsType;
            MRP = item.MRP;
            Price = itemPriceTable?.Price ?? 0;
            PriceGroupId = itemPriceTable?.PriceGroupID ?? 0;
            PriceTableId = itemPriceTable?.ID ?? 0;
            PromoSell = item.Promo;
            PxC = item.PxC;
            CxS = item.CxS;
            SxP = item.SxP;
            State = item.ItemsState;
            UM = item.UM;
            VatCode = item.VatCode;
            VatId = item.VatId;
            VatValue = item.VatValue;
            SellType = item.SellType;
            WarehouseId = warehouseId;
            // Stock, like AvgCost below, comes from the row of warehouseId.
            Quantity = itemMagazzino?.Quantity ?? 0;
            // ItemCost and each entry's Warehouse must be non-null. The first cost row for
            // warehouseId wins, and 0 is used when there is none.
            AvgCost = item.ItemCost.Where(w => w.Warehouse.ID == warehouseId).FirstOrDefault()?.AvgCost ?? 0;
            BalanceList = item.BalanceList;
            Variant1 = item.Variant1;
            Variant2 = item.Variant2;
            // Variant1 and Variant2 above come from the item. Only SelectedVariant comes from the
            // variant argument.
            SelectedVariant = variant;
        }

        /// <summary>
        /// Crea un articolo di vista con i riferimenti e le informazioni necessarie
        /// </summary>
        public ViewItemModel(ItemModel item, long warehouseId) : this()
        {
            // Two-argument calls bind here rather than to the overload with an optional variant,
            // because C# prefers the candidate with no omitted optional parameters. Variant1,
            // Variant2 and SelectedVariant stay null.
            var itemPriceTable = item?.PriceTable?.FirstOrDefault();
            var itemMagazzino = item?.ItemStocks?.FirstOrDefault(w => w.WarehouseId == warehouseId);
            Brand = item.Brand;
            Department = item.Department;
            DepartmentId = item.DepartmentId ?? 0;
            // Copied unchanged, without the trailing spaces the variant overload adds.
            Description = item.Description;
            ID = item.ID;
            ItemCode = item.ItemCode;
            ItemType = item.ItemsType;
            MRP = item.MRP;
            Price = itemPriceTable?.Price ?? 0;
            PriceGroupId = itemPriceTable?.PriceGroupID ?? 0;
            PriceTableId = itemPriceTable?.ID ?? 0;
            PromoSell = item.Promo;
            PxC = item.PxC;
            CxS = item.CxS;
            SxP = item.SxP;
            State = item.ItemsState;
            UM = item.UM;
            VatCode = item.VatCode;
            VatId = item.VatId;
            VatValue = item.VatValue;
            SellType = item.SellType;
            WarehouseId = warehouseId;
            Quantity = itemMagazzino?.Quantity ?? 0;
            AvgCost = item.ItemCost.Where(w => w.Warehouse.ID == warehouseId).FirstOrDefault()?.AvgCost ?? 0;
            BalanceList = item.BalanceList;
        }
    }
}
