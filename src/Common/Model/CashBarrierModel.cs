/*
 * Serializable settings for a cash or barrier: name, type, address, warehouse, enabled flag,
 * serial number, codes and state. _WarehouseId and _WarehouseName read through the nested
 * Warehouse that the constructor creates. _CashTypeLocal turns CashType into a name through the
 * message dictionary on every read.
 */
using System;
using Common.Enum;
using Common.Model.Descriptors;

namespace Common.Model
{
    [Serializable]
    public class CashBarrierModel : Models
    {
        public string CashName { get; set; }
        [SkipExport]
        public CashType CashType { get; set; }
        [SkipExport]
        public string Address { get; set; }
        [SkipExport]
        public WarehouseModel Warehouse { get; set; }
        public bool Enabled { get; set; }
        [SkipExport]
        public string Description { get; set; }
        public string SerialNo { get; set; }
        public int CashCode { get; set; }
        public int? CashID { get; set; }
        [SkipExport]
        public State State { get; set; } 
        [SkipExport]
        public long? _WarehouseId
        {
            get
            {
                return this.Warehouse?.ID;
            }
            // Writes into the existing Warehouse, so it needs one; assigning null stores 0 as its
            // ID.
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

        public string _CashTypeLocal
        {
            get
            {
                // Looks up under the key "CashType" with the member name from ToString; any value
                // assigned to this property is dropped.
                var messageDictonary = Common.MessageDictionary.MessageDictonaryManager.Instance();
                return messageDictonary.GetNameFromEnumValue("CashType", this.CashType.ToString());
            }
            set
            {

            }
        }

        public CashBarrierModel()
        {
            this.Warehouse = new WarehouseModel();
        }
    }
}
