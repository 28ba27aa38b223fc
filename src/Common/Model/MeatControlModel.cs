/*
 * Records a traceability entry for a meat product, such as slaughter date, lot, slaughterhouse and
 * ear tag, with a quantity and a localized meat type name for display.
 */
using System;
using Common.Enum;
using Common.MessageDictionary;
using Common.Model.Descriptors;

namespace Common.Model {
    [Serializable]
    public class MeatControlModel : Models {
        [SkipExport]
        public MeatType MeatType { get; set; }
        public string ProductDescription { get; set; }
        public DateTime? DateOfSlaughter { get; set; }

        public string Lot { get; set; }
        public string Slaughterhouse { get; set; }
        public string BreedingCode { get; set; }
        public string EarTag { get; set; }

        public double Quantity { get; set; }

        /// <summary>
        /// Looks up the name under the MeatType key on each read. It has no setter, unlike the
        /// localized properties in other models.
        /// </summary>
        public string _MeatTypeLocal {
            get {
                var dicSys = MessageDictonaryManager.Instance();
                return dicSys.GetNameFromEnumValue("MeatType", this.MeatType.ToString());
            }
        }
    }
}
