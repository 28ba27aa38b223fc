using Common.Enum;
using StandardHelper.Enum;
using System;

namespace Common.Model.View
{
    /// <summary>
    /// Item seen through one supplier reference: supplier costs, selling price and price list, VAT,
    /// stock and packaging. The Buy fields are the supplier's side, the Sell fields the selling
    /// side.
    /// </summary>
    [Serializable]
    public class ViewItemReferenceModel : Views
    {
        /// <summary>
        /// Codice Articolo del fornitore
        /// </summary>
        public string Reference { get; set; }
        /// <summary>
        /// Costo associato al fornitore
        /// </summary>
        public double ListPrice { get; set; }
        /// <summary>
        /// Ultimo prezzo di acquisto
        /// </summary>
        public double LastPrice { get; set; }
        /// <summary>
        /// Prezzo medio
        /// </summary>
        public double AvgPrice { get; set; }
        /// <summary>
        /// L'articolo è in promozione nel fornitore?
        /// </summary>
        public bool InPromoBuy { get; set; }
        /// <summary>
        /// Costo in promo
        /// </summary>
        public double PricePromoBuy { get; set; }
        /// <summary>
        /// Id dell'articolo
        /// </summary>
        public long? ItemId { get; set; }
        /// <summary>
        /// Codice dell'articolo
        /// </summary>
        public string ItemCode { get; set; }
        /// <summary>
        /// Descizione dell'articolo
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Reparto di appartenenza
        /// </summary>
        public string Department { get; set; }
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
        public bool InPromoSell { get; set; }
        /// <summary>
        /// possibilitò di cambiare il prezzo dell'articolo in vendita
        /// </summary>
        public bool MRP { get; set; }
        /// <summary>
        /// numero di articoli allestibili
        /// </summary>
        public double? SMax { get; set; }
        /// <summary>
        /// numero di articoli allestibili minimo
        /// </summary>
        public double? SMin { get; set; }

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
        /// Quantità di magazzino
        /// </summary>
        public double? Quantity { get; set; }
        /// <summary>
        /// Id dell tabella listino associato
        /// </summary>
        public long? PriceTableId { get; set; }
        /// <summary>
        /// Id del gruppo di appertenenza
        /// </summary>
        public long? PriceGroupId { get; set; }
        /// <summary>
        /// Prezzo
        /// </summary>
        public double Price { get; set; }
        /// <summary>
        /// codice del gruppo di appertenenza
        /// </summary>
        public string PriceGroup { get; set; }
        /// <summary>
        /// id del fornitore
        /// </summary>
        public long? SupplierId { get; set; }
        /// <summary>
        /// codice del fornitore
        /// </summary>
        public string Supplier { get; set; }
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
        /// Selling promo price, separate from PricePromoBuy, which is the supplier's promo cost.
        /// </summary>
        public double SellPricePromo { get; set; }
        /// <summary>
        /// Variante articolo campo 1 
        /// </summary>
        public long? Variant1 { get; set; } = null;
        /// <summary>
        /// Variante articolo campo 2 
        /// </summary>
        public long? Variant2 { get; set; } = null;

        /// <summary>
        /// Solo se articolo con varianti impostatoxx
        /// </summary>
        [Model.Descriptors.SkipExport]
        public ItemVariantStockModel SelectedVariant { get; set; }

        public ViewItemReferenceModel() : base()
        {

        }

        /// <summary>
        /// Applies a variant. The ids and SelectedVariant come from it, and its codes are appended
        /// to Description.
        /// </summary>
        public void setItemVariantStock(ItemVariantStockModel itemVariantStock)
        {
            SelectedVariant = itemVariantStock;
            // A null variant clears both ids to null.
            Variant1 = itemVariantStock?.ItemVariant1ID;
            Variant2 = itemVariantStock?.ItemVariant2ID;
            // Appends on every call, so applying twice repeats the codes. A null variant still
            // adds two spaces.
            Description = Description + " " + itemVariantStock?.VariantCode1 + " " + itemVariantStock?.VariantCode2;
        }
    }
}
