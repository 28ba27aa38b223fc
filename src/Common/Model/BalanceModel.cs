/*
 * Serializable settings for a balance: group, name, address, brand, operation type, price group,
 * warehouse, masks, bag path and import flags, plus its PLUs and text lists. The
 * underscore-prefixed properties are derived views. _WarehouseId and _WarehouseName read through
 * the nested Warehouse object. The two String properties turn the enums into names through the
 * message dictionary, and the two Int properties expose the enums as integers. The constructor
 * fills Warehouse and both arrays, so these views and arrays start non-null.
 */
using Common.Enum;
using Common.Helper;
using Common.Model.Descriptors;
using System;
using Common.Helper.Extention;
using Common.MessageDictionary;

namespace Common.Model
{
    [Serializable]
    public class BalanceModel : Models
    {
        public int BalanceGroup { get; set; }
        public string Balance { get; set; }
        public string IpBalance { get; set; }
        public bool Active { get; set; }
        public BalanceBrand BalanceBrand { get; set; }
        [SkipExport]
        public TypeOperation TypeOperation { get; set; }
        [SkipExport]
        public int PluMax { get; set; }
        public long PriceGroupId { get; set; }
        [SkipExport]
        public WarehouseModel Warehouse { get; set; }
        /// <summary>
        /// The getter returns null only when Warehouse is null. The setter writes into the existing
        /// Warehouse, so it needs one, and a null value is stored as 0.
        /// </summary>
        public long? _WarehouseId
        {
            get
            {
                return this.Warehouse?.ID;
            }
            set
            {
               this.Warehouse.ID=value.GetValueOrDefault();
            }
        }
        public string _WarehouseName
        {
            get
            {
                return this.Warehouse?.Warehouse;
            }
            set
            {
            }
        }
        public string Mask { get; set; }
        public string MaskOnBag { get; set; }
        public string PathBag { get; set; }
        public bool EnabledAutoImport { get; set; }
        public bool SlaveBalance { get; set; }
        [SkipExport]
        public PluModel[] PluModels { get; set; }
        [SkipExport]
        public BalanceTextListModel[] BalanceTextListModels { get; set; }
        [SkipExport]
        public Enum.State State { get; set; }

        /// <summary>
        /// Recomputed on each read from the key "BalanceBrand" and the member name given by
        /// ToString; any assigned value is dropped.
        /// </summary>
        public string _BalanceBrandString
        {
            get
            {
                var messageDictonary = MessageDictonaryManager.Instance();
                return messageDictonary.GetNameFromEnumValue("BalanceBrand", BalanceBrand.ToString());
            }
            set { }
        }

        public string _TypeOperationString
        {
            get
            {
                var messageDictonary = MessageDictonaryManager.Instance();
                return messageDictonary.GetNameFromEnumValue("TypeOperation", TypeOperation.ToString());
            }
            set { }
        }

        [SkipExport]
        public int _BalanceBrandInt
        {
            get
            {
                return BalanceBrand.ToInt();
            }
            set
            {
                // The cast accepts any int, including one that matches no BalanceBrand member; the
                // same holds for _TypeOperationInt.
                BalanceBrand = (BalanceBrand)value;
            }
        }

        [SkipExport]
        public int _TypeOperationInt
        {
            get
            {
                return TypeOperation.ToInt();
            }
            set
            {
                TypeOperation = (TypeOperation)value;
            }
        }

        public BalanceModel()
        {
            PluModels = Array.Empty<PluModel>();
            Warehouse=new WarehouseModel();
            BalanceTextListModels = Array.Empty<BalanceTextListModel>();
        }
        
    }
}
