/*
 * Holds one catalog item with its pricing, stock, promotion, barcode and recipe collections, and
 * derives a few read-only views from them. The constructors fill the collection properties,
 * FormatPrices aside, with empty arrays, so the derived getters that call Any() without a null
 * check work on a new instance. The derived properties read only the first element of PriceTable
 * or ItemStocks, or the lowest active discount, and their empty setters throw away any value
 * assigned to them. Localized state and type names are looked up in the MessageDictonaryManager
 * singleton on every read.
 */
using System;
using System.Linq;
using Common.Enum;
using Common.MessageDictionary;
using Common.Model.Descriptors;
using Common.Model.View;
using StandardHelper.Enum;
using StandardHelper.Models.Internal;

namespace Common.Model
{
    /// <summary>
    /// Derives from Models, so each item also carries the base ID, audit fields, change tracking,
    /// selection state and ServerMaps.
    /// </summary>
    [Serializable]
    public class ItemModel : Models
    {
        public string ItemCode { get; set; }
        public string Description { get; set; }
        public string ShortDescription { get; set; }

        public long VatId { get; set; }
        public string VatCode { get; set; }
        public double VatValue { get; set; }
        public UMs UM { get; set; }
        public int PxC { get; set; }
        public int CxS { get; set; }
        public int SxP { get; set; }
        public string Brand { get; set; }
        public SellType SellType { get; set; }
        public ItemsType ItemsType { get; set; }
        public ItemsState ItemsState { get; set; }
        public long CategoryId { get; set; }
        public string CategoryNames { get; set; }
        public string CategoryAlias { get; set; }
        [SkipExport] public long? MenuCategoryId { get; set; }
        [SkipExport] public string MenuCategoryNames { get; set; }
        [SkipExport] public bool? AllowHalf { get; set; }
        [SkipExport] public bool _CanBeHalved { get; set; }
        [SkipExport] public long? FormatGroupId { get; set; }
        [SkipExport] public long? _FormatGroupId { get; set; }
        [SkipExport] public bool _UsesFormats { get; set; }

        [SkipExport] public RestaurantItemFormatPriceModel[] FormatPrices { get; set; }

        public int SelfOrderMaxPerCover { get; set; }
        public double Volume { get; set; }
        public double Weight { get; set; }
        public double Height { get; set; }
        public double Length { get; set; }
        public double Thickness { get; set; }
        [SkipExport] public Genders? Gender { get; set; }
        public bool Promo { get; set; }
        public bool BlockedUpdate { get; set; }
        public bool Trasmitted { get; set; }
        public bool PromoVariation { get; set; }
        public bool PriceVariation { get; set; }
        public double SMax { get; set; }
        public double SMin { get; set; }
        public bool MRP { get; set; }

        public ItemModel MainItem { get; set; }

        public long? CashCategoryId { get; set; }
        public int? CashCategoryOrder { get; set; }
        public long? DepartmentId { get; set; }
        public string Department { get; set; }

        public string Ingredients1 { get; set; }
        public string Ingredients2 { get; set; }
        public string Ingredients3 { get; set; }
        public string Ingredients4 { get; set; }
        public string Ingredients5 { get; set; }
        public string Ingredients6 { get; set; }
        public string Ingredients7 { get; set; }
        public string Ingredients8 { get; set; }
        public string Ingredients9 { get; set; }
        public string Ingredients10 { get; set; }

        public string CategoryItem { get; set; }
        public string CaliberItem { get; set; }
        public string OriginItem { get; set; }

        public BarcodeModel[] Barcodes { get; set; }
        public SupplierReferenceModel[] SupplierReferences { get; set; }
        [SkipExport] public SellPromoDiscountModel[] BuyPromoModels { get; set; }

        [SkipExport] public SellPromoDiscountModel[] SellPromoDiscountModel { get; set; }
        [SkipExport] public SellPromoTakeBuyModel[] SellPromoTakeBuyModel { get; set; }
        [SkipExport] public SellPromoTriggerModel[] SellPromoTriggerModel { get; set; }
        [SkipExport] public SellPromoExtraPointModel[] SellPromoExtraPointModel { get; set; }
        [SkipExport] public SellPromoLastCallModel[] SellPromoLastCallModel { get; set; }

        public PluModel[] PluModels { get; set; }

        public PriceTableModel[] PriceTable { get; set; }

        public ItemStockModel[] ItemStocks { get; set; }
        [SkipExport] public ItemsValueStockModel[] ItemValueStocks { get; set; }

        public ItemCostModel[] ItemCost { get; set; }

        [SkipExport] public ItemLotsAndExpirationModel[] ItemLotsAndExpiration { get; set; }

        [SkipExport] public BillOfMaterialModel[] BillOfMaterials { get; set; }

        [SkipExport] public RestaurantItemIngredientModel[] RestaurantIngredients { get; set; }

        [SkipExport] public bool ToProcess { get; set; }

        public int BalanceList { get; set; }

        [SkipExport] public long? Variant1 { get; set; }
        [SkipExport] public long? Variant2 { get; set; }

        [SkipExport] public ItemStockVariantModel[] ItemStocksVariant { get; set; }
        [SkipExport] public DateTime? LastBuyDate { get; set; }
        [SkipExport] public double? LastBuyQuantity { get; set; }

        /// <summary>
        /// Returns the lowest PriceDiscount among the Active entries of SellPromoDiscountModel, so
        /// with active discounts of 4.5 and 3.9 it yields 3.9. An empty array gives null without
        /// running the query.
        /// </summary>
        public double? _PricePromo
        {
            get => SellPromoDiscountModel.Any()
                ? SellPromoDiscountModel?.Where(w => w.Active).Select(s => s.PriceDiscount).OrderBy(o => o)
                    .FirstOrDefault()
                : null;

            set { }
        }

        /// <summary>
        /// The price of the first PriceTable entry, or null when the table is null or empty. Any
        /// further price groups are ignored here.
        /// </summary>
        public double? DefaultPrice
        {
            get { return PriceTable?.FirstOrDefault()?.Price; }
            set { }
        }

        /// <summary>
        /// The quantity of the first ItemStocks entry, or null when there is none. Stock below
        /// gives 0 in that case instead.
        /// </summary>
        [SkipExport]
        public double? DefaultStock
        {
            get { return ItemStocks?.FirstOrDefault()?.Quantity; }
            set { }
        }

        /// <summary>
        /// Null when no MainItem is attached.
        /// </summary>
        [SkipExport]
        public string _MainItemCode
        {
            get => MainItem?.ItemCode;
            set { }
        }

        /// <summary>
        /// Turns the enum value into its text and resolves a display name under the ItemsState key.
        /// It is computed fresh on each read and nothing is cached.
        /// </summary>
        [SkipExport]
        public string _ItemsStateLocal
        {
            get
            {
                var dicSys = MessageDictonaryManager.Instance();
                return dicSys.GetNameFromEnumValue("ItemsState", ItemsState.ToString());
            }
            set { }
        }

        [SkipExport]
        public string _ItemsTypeLocal
        {
            get
            {
                var dicSys = MessageDictonaryManager.Instance();
                return dicSys.GetNameFromEnumValue("ItemsType", ItemsType.ToString());
            }
            set { }
        }

        /// <summary>
        /// Unlike DefaultStock, an empty ItemStocks gives 0 rather than null. Only the first
        /// warehouse's quantity is used, so stock held in other entries is not summed.
        /// </summary>
        [SkipExport]
        public double? Stock
        {
            get
            {
                if (ItemStocks.Any())
                {
                    return ItemStocks.FirstOrDefault()?.Quantity ?? 0;
                }

                return 0;
            }
            set { }
        }

        public byte[] Image { get; set; }
        public double? tempPriceForBag { get; set; }
        public int? ExpirationDays { get; set; }
        public CostEnhancement CostEnhancement { get; set; }
        public double? CostEnhancementParam { get; set; }
        [SkipExport] public long? NumerationID { get; set; }
    
        /// <summary>
        /// Empty arrays instead of nulls let the derived properties and callers enumerate
        /// collections without null checks. Image starts as a zero-length array and BalanceList as
        /// 0.
        /// </summary>
        public ItemModel()
        {
            Barcodes = Array.Empty<BarcodeModel>();
            SupplierReferences = Array.Empty<SupplierReferenceModel>();
            PluModels = Array.Empty<PluModel>();
            BuyPromoModels = Array.Empty<SellPromoDiscountModel>();

            SellPromoDiscountModel = Array.Empty<SellPromoDiscountModel>();
            SellPromoTakeBuyModel = Array.Empty<SellPromoTakeBuyModel>();
            SellPromoTriggerModel = Array.Empty<SellPromoTriggerModel>();
            SellPromoExtraPointModel = Array.Empty<SellPromoExtraPointModel>();
            SellPromoLastCallModel = Array.Empty<SellPromoLastCallModel>();

            PriceTable = Array.Empty<PriceTableModel>();
            ItemStocks = Array.Empty<ItemStockModel>();
            ItemCost = Array.Empty<ItemCostModel>();
            ItemLotsAndExpiration = Array.Empty<ItemLotsAndExpirationModel>();
            BillOfMaterials = Array.Empty<BillOfMaterialModel>();
            RestaurantIngredients = Array.Empty<RestaurantItemIngredientModel>();
            ItemValueStocks = Array.Empty<ItemsValueStockModel>();
            Image = new byte[0];
            BalanceList = 0;
            ItemStocksVariant = Array.Empty<ItemStockVariantModel>();
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so every collection is already empty. A
        /// null viewItem therefore yields a blank item rather than an exception.
        /// </summary>
        public ItemModel(ViewItemModel viewItem) : this()
        {
            if (viewItem != null)
            {
                ID = viewItem.ID;
                ItemCode = viewItem.ItemCode;
                Description = viewItem.Description;
                VatCode = viewItem.VatCode;
                // A missing VAT value from the view becomes 0.
                VatValue = viewItem.VatValue ?? 0;
                // Replaces the empty price table with exactly one entry. For example, a view with
                // Price null and PriceGroupId 3 gives {PriceGroupID 3, Price 0}, so DefaultPrice
                // then returns 0, not null.
                PriceTable = new[]
                {
                    new PriceTableModel
                    {
                        PriceGroupID = viewItem.PriceGroupId ?? 0,
                        Price = viewItem.Price ?? 0,
                    }
                };
                BalanceList = viewItem.BalanceList;
            }
        }
    }
}
