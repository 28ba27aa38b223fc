/*
 * One imported item row holding supplier, item data, prices, counts, categories, measures, state
 * and cash settings. PriceNoVat and MarginPerc are worked out from Price, VatValue and LastCost on
 * every read and are not stored. The constructor tags the row with the Item import type.
 * ImportRifattModel extends this class and replaces that tag.
 */
using Common.Enum;
using System;
using _CE = Common.Enum;
using _SH = StandardHelper;

namespace Common.Model.Imports
{
    [Serializable()]
    public class ImportItemModel : ImportModel
    {
        public long SupplierId { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
        public string DescriptionShort { get; set; }
        public UMs UM { get; set; }
        public double Price { get; set; }
        /// <summary>
        /// Takes the VAT out of the gross Price, with VatValue given as a percentage: Price 122 and
        /// VatValue 22 give 122 / 1.22 = 100.
        /// </summary>
        public double PriceNoVat { get => Price / (1 + (VatValue / 100)); }
        public double? LastCost { get; set; }
        public int PxC { get; set; }
        public int CxS { get; set; }
        public int SxP { get; set; }
        public double VatValue { get; set; }
        public string Brand { get; set; }
        public double ListCost { get; set; }
        public string MainCategory { get; set; }
        public string Category { get; set; }
        public int? Department { get; set; }
        public double? OldPrice { get; set; }
        public string CategoryItem { get; set; }
        public string OriginItem { get; set; }
        public string CaliberItem { get; set; }
        public string Ingredients1 { get; set; }
        public string Ingredients2 { get; set; }
        public string Ingredients3 { get; set; }
        public double? Volume { get; set; }
        public double? Weight { get; set; }

        public double? Height { get; set; }
        public double? Length { get; set; }
        public double? Thickness { get; set; }
        public ItemsState? ItemState { get; set; }
        public ItemsType? ItemType { get; set; }

        public int? Balance { get; set; }
        public int? Plu { get; set; }

        public PluType? PluType { get; set; }

        public bool? VariablePricePlu { get; set; }
        public _SH.Enum.SellType? ItemSellType { get; set; }

        public string CashCategory { get; set; }

        public int? CashCategoryOrder { get; set; }
        /// <summary>
        /// Margin over the net sell price, unlike StatisticsModel.MarginPerc, which is over cost:
        /// net 100 and LastCost 80 give 0.2. Not rounded. Returns 0 when LastCost is missing,
        /// either value is negative or the net price is zero.
        /// </summary>
        public double MarginPerc
        {
            get
            {
                if (PriceNoVat <= 0 || LastCost is null || LastCost < 0)
                {
                    return 0;
                }

                // The cast cannot fail here because LastCost was checked for null above.
                // PriceNoVat is recomputed on each of its reads.
                return (PriceNoVat - (double)LastCost) / PriceNoVat ;
            }
        }


        /// <summary>
        /// The base constructor of ImportModel runs first, so this tag holds unless a subclass
        /// constructor sets ImportType again, as ImportRifattModel does.
        /// </summary>
        public ImportItemModel()
        {
            ImportType = _CE.ImportType.Item;
        }
    }
}
