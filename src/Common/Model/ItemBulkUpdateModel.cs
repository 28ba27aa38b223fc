/*
 * Carries the values for a change applied to many items at once. Almost every field is nullable or
 * a reference, so an unset field can be told apart from a set one. The constructor creates
 * MainItem, so _MainItemCode starts readable. The two *Local properties turn the nullable enums
 * into display text through the message dictionary.
 */
using Common.Enum;
using Common.Model;
using Common.Model.Descriptors;
using StandardHelper.Enum;
using System;

namespace Common.Model
{
    [Serializable]
    public class ItemBulkUpdateModel : Models
    {
        public ItemBulkUpdateModel()
        {
            MainItem = new ItemModel();
        }

        public long? VatId { get; set; }
        public UMs? UM { get; set; }
        public int? PxC { get; set; }
        public string Brand { get; set; }
        public SellType? SellType { get; set; }
        public ItemsType? ItemsType { get; set; }
        public ItemsState? ItemsState { get; set; }
        public long? CategoryId { get; set; }
        public string CategoryNames { get; set; }
        public string CategoryAlias { get; set; }
        public double? Volume { get; set; }
        public double? Weight { get; set; }
        public double? Height { get; set; }
        public double? Length { get; set; }
        public double? Thickness { get; set; }
        [SkipExport()]
        public Genders? Gender { get; set; }
        public bool? BlockedUpdate { get; set; }
        public double? SMax { get; set; }
        public double? SMin { get; set; }
        public bool? MRP { get; set; }
        public ItemModel MainItem { get; set; }
        public long? CashCategoryId { get; set; }
        public int? CashCategoryOrder { get; set; }
        public long? DepartmentId { get; set; }
        public string Ingredients1 { get; set; }
        public string Ingredients2 { get; set; }
        public string Ingredients3 { get; set; }
        public string CategoryItem { get; set; }
        public string CaliberItem { get; set; }
        public string OriginItem { get; set; }
        public int? ExpirationDays { get; set; }

        #region Reference


        /// <summary>
        /// Returns MainItem's ItemCode, or null when MainItem has been cleared. The empty setter
        /// discards assigned values.
        /// </summary>
        [SkipExport()]
        public string _MainItemCode { get { return MainItem?.ItemCode; } set { } }
        #endregion
        #region Local
        /// <summary>
        /// ItemsState is nullable, and ToString on an unset Nullable gives an empty string, so that
        /// empty value name is what reaches the lookup. The singleton is fetched again on every
        /// read. _ItemsTypeLocal below works the same way for ItemsType.
        /// </summary>
        [SkipExport()]
        public string _ItemsStateLocal { get { Common.MessageDictionary.MessageDictonaryManager dManager = Common.MessageDictionary.MessageDictonaryManager.Instance(); return dManager.GetNameFromEnumValue(nameof(ItemsState), ItemsState.ToString()); } set { } }
        [SkipExport()]
        public string _ItemsTypeLocal { get { Common.MessageDictionary.MessageDictonaryManager dManager = Common.MessageDictionary.MessageDictonaryManager.Instance(); return dManager.GetNameFromEnumValue(nameof(ItemsType), ItemsType.ToString()); } set { } }

        #endregion
    }
}
