/*
 * Links an item to a PLU number on a balance, with price, type and item details.
 */
using System;
using Common.Enum;
using Common.MessageDictionary;
using Common.Model.Descriptors;

namespace Common.Model
{
    [Serializable]
    public class PluModel : Models
    {
        [SkipExport]
        public Int64 ItemID { get; set; }
        [SkipExport]
        public Int64 BalanceID { get; set; }
        public BalanceModel Balance { get; set; }
        public Int32 PLU { get; set; }
        [SkipExport]
        public PluType PluType { get; set; }
        [SkipExport]
        public Boolean VariablePrice { get; set; }
        [SkipExport]
        public PriceTableModel PriceModel { get; set; }
        /// <summary>
        /// Reads null when PriceModel is null; writing null stores 0, and any write needs
        /// PriceModel to exist, which the constructor ensures until it is replaced.
        /// </summary>
        public Double? Price
        {
            get { return PriceModel?.Price; }
            set { PriceModel.Price = value.GetValueOrDefault(); }
        }
        public String ItemDescription { get; set; }
        [SkipExport]
        public String ItemCode { get; set; }
        [SkipExport]
        public UMs ItemUm { get; set; }
        public Int32? Family { get; set; }
        public String _PluType
        {
            // Looks up the display name of the PluType value through MessageDictonaryManager under
            // the "PluType" key; writes are ignored.
            get
            {
                MessageDictonaryManager manager = MessageDictonaryManager.Instance();
                return manager.GetNameFromEnumValue("PluType", PluType.ToString(), null);
            }
            set { }
        }

        public PluModel()
        {
            PriceModel = new PriceTableModel();
        }
    }
}
