using StandardHelper.Enum;
using Common.Enum;
using System;

namespace Common.Model.Filter
{
    /// <summary>
    /// Item search criteria together with With* flags that decide which related data is loaded with
    /// each item. Criteria start null and flags start false.
    /// </summary>
    [Serializable]
    public class ItemsFilter : GenericFilter
    {

        /// <summary>
        /// Codice dell'articolo
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// Barcode dell'articolo
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// Descrizione dell'articolo
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Stato dell'articolo
        /// </summary>
        public ItemsState? ItemsState { get; set; }

        /// <summary>
        /// Marca dell'articolo
        /// </summary>
        public string Brand { get; set; }

        /// <summary>
        /// Unità di misura dell'articolo
        /// </summary>
        public UMs? UM { get; set; }

        /// <summary>
        /// Tipologia dell'articolo
        /// </summary>
        public ItemsType? ItemsType { get; set; }
        /// <summary>
        /// Genere
        /// </summary>
        public Genders? Gender { get; set; }

        /// <summary>
        /// ID Iva
        /// </summary>
        public long? VatId { get; set; }

        /// <summary>
        /// ID Settore
        /// </summary>
        public long? CategoryId { get; set; }

        /// <summary>
        /// ID Reparto
        /// </summary>
        public long? MainCategoryId { get; set; }

        /// <summary>
        /// ID Reparto Menu
        /// </summary>
        public long? MenuCategoryId { get; set; }

        /// <summary>
        /// To Process
        /// </summary>
        public bool? ToProcess { get; set; }

        /// <summary>
        /// Sell Type
        /// </summary>
        public SellType? SellType { get; set; }

        /// <summary>
        /// To Trasmitted
        /// </summary>
        public bool? Trasmitted { get; set; }

        /// <summary>
        /// Plu
        /// </summary>
        public int? Plu { get; set; }

        /// <summary>
        /// Family
        /// </summary>
        public int? Family { get; set; }

        /// <summary>
        /// Balance
        /// </summary>
        public long? Balance { get; set; }
        /// <summary>
        /// Cash Category
        /// </summary>
        public long? CashCategoryId { get; set; }

        public bool WithPricingInfo { get; set; }
        public bool WithSellPromo { get; set; }

        public bool WithSellPromoSpecial { get; set; }

        public bool WithSuppRefPromo { get; set; }

        /// <summary>
        /// Carica codici a barre in join
        /// </summary>
        public bool WithBarcode { get; set; }

        /// <summary>
        /// Carica pesi nella query
        /// </summary>
        public bool WithPlu { get; set; }

        /// <summary>
        /// Carica i riferimenti da fornitori
        /// </summary>
        public bool WithSuppRef { get; set; }

        /// <summary>
        /// Carica i costi nella query
        /// </summary>
        public bool WithItemCost { get; set; }

        /// <summary>
        /// Carica le date di scadenza
        /// </summary>
        public bool WithLotAndExp { get; set; }

        /// <summary>
        /// Carica le giacenze
        /// </summary>
        public bool WithItemStock { get; set; }

        public bool WithBillOfMaterials { get; set; }

        public bool WithRestaurantIngredients { get; set; }

        public bool OnlyDefault { get; set; }

        /// <summary>
        /// Nullable, unlike the plain bool Only and With flags, so it also has an unset state.
        /// </summary>
        public bool? OnlyActivePromo { get; set; }

        /// <summary>
        /// Starts null; no constructor creates the array.
        /// </summary>
        public PromoType[] PromoTypes { get; set; }

        public long? PriceGroupID { get; set; }

        public bool WithItemValueStock { get; set; }

        public bool WithImage { get; set; }

        public long? SuppID { get; set; }

        /// <summary>
        /// ItemsReferenceFilter hides this with its own Reference. Code typed as ItemsFilter reads
        /// and writes this property, not the derived one.
        /// </summary>
        public string Reference { get; set; }

        public bool? PriceVariation { get; set; }

        public bool? PromoVariation { get; set; }

        public bool WithLastBuy { get; set; }

        /// <summary>
        /// withAll turns on thirteen load flags at once. WithImage and WithLastBuy are not among
        /// them and stay false, and OnlyDefault is left untouched too.
        /// </summary>
        public ItemsFilter(bool isOrLogic, bool all = false, bool withAll = false) : base(isOrLogic, all)
        {
            // Only assigns true, so with withAll false every flag stays false. The caller can
            // still clear single flags after construction.
            if (withAll)
            {
                WithPricingInfo = true;
                WithItemCost = true;
                WithBarcode = true;
                WithItemStock = true;
                WithItemValueStock = true;
                WithLotAndExp = true;
                WithPlu = true;
                WithSuppRef = true;
                WithSellPromo = true;
                WithSellPromoSpecial = true;
                WithSuppRefPromo = true;
                WithBillOfMaterials = true;
                WithRestaurantIngredients = true;
            }
        }
    }
}
