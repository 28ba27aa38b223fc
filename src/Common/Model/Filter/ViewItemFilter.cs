/*
 * Holds item view criteria on top of GenericFilter: code, barcode, description, brand and supplier
 * reference texts, plus nullable enums, flags and numeric ids. Apart from the strings, every
 * property is nullable, so an unset criterion is null and stays distinct from false or zero.
 */
using StandardHelper.Enum;
using System;
using Common.Enum;

namespace Common.Model.Filter
{
    [Serializable]
    public class ViewItemFilter : GenericFilter
    {


        /// <summary>
        /// Codice a barre
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// Codice Articolo
        /// </summary>
        public string ItemCode { get; set; }

        /// <summary>
        /// Descrizione
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Unita di Misura
        /// </summary>
        public UMs? UM { get; set; }

        /// <summary>
        /// ItemType
        /// </summary>
        public ItemsType? ItemType { get; set; }

        /// <summary>
        /// ItemsState
        /// </summary>
        public ItemsState? State { get; set; }

        public bool? InPromo { get; set; }

        public bool? MRP { get; set; }

        /// <summary>
        /// Brand
        /// </summary>
        public string Brand { get; set; }

        public SellType? SellType { get; set; }

        public long? VatId { get; set; }

        public long? SupplierId { get; set; }

        public bool? WithStock { get; set; }
        public long? PriceGroupId { get; set; }
        public long? WarehouseId { get; set; }

        public bool? Trasmitted { get; set; }

        public int? Plu { get; set; }

        public int? Family { get; set; }

        public long? Balance { get; set; }

        public long? CashCategory { get; set; }

        /// <summary>
        /// Category, SubCategory, MenuCategory, MenuSubCategory and Department are numeric ids, not
        /// names, unlike the string Category of ItemsCategoriesFilter.
        /// </summary>
        public long? Category { get; set; }

        public long? SubCategory { get; set; }

        public long? MenuCategory { get; set; }

        public long? MenuSubCategory { get; set; }

        /// <summary>
        /// A nullable flag with three states: null, true or false.
        /// </summary>
        public bool? WithMenuCategory { get; set; }

        public long? Department { get; set; }

        public bool? PriceVariation { get; set; }

        public bool? PromoVariation { get; set; }

        public string SuppRef { get; set; }

        /// <summary>
        /// Sets no criterion. Every property stays null until it is assigned, and only isOrLogic
        /// and all reach the base.
        /// </summary>
        public ViewItemFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all){}
    }
}
