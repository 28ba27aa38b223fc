/*
 * Describes a numbering sequence with a prefix, suffix, start, step and current value, and formats
 * codes from it. GetNumerationCode only formats CurrValue. Nothing in this class advances
 * CurrValue by Step or sets LastTake.
 */
using System;
using Common.Enum;
using Common.MessageDictionary;
using Common.Model.Descriptors;

namespace Common.Model {
    [Serializable]
    public class NumerationsModel : Models {

        public string Prefix { get; set; }
        public string Suffix { get; set; }
        /// <summary>
        /// Display text: Name "Invoices" with Prefix "F" and Suffix "/A" gives "Invoices (F~/A)".
        /// </summary>
        public string PrefixSuffix { get => Name + " (" + Prefix + "~" + Suffix + ")"; }

        public int Start { get; set; }
        public int Step { get; set; }
        public int CurrValue { get; set; }
        [SkipExport]
        public DateTime LastTake { get; set; }

        public bool SetDefault { get; set; }
        public bool Closed { get; set; }

        [SkipExport]
        public NumerationType NumerationType { get; set; }

        public bool _SetCurrentVaue { get; set; }

        /// <summary>
        /// Resolves the type's display name under the NumerationType key on each read. The empty
        /// setter discards assigned values.
        /// </summary>
        public string _NumerationTypeLocal {
            get {
                var dicSys = MessageDictonaryManager.Instance();
                return dicSys.GetNameFromEnumValue("NumerationType", this.NumerationType.ToString());
            }
            set { }
        }

        public bool CashOperation { get; set; }

        public string Name { get; set; }

        public NumerationsModel() {
            _SetCurrentVaue = false;
        }
        /// <summary>
        /// Prefix 'F', CurrValue 42 and Suffix "/A" give "F42/A". A null prefix or suffix formats
        /// as empty text.
        /// </summary>
        public string GetNumerationCode() {
            return $"{Prefix}{CurrValue}{Suffix}";
        }

    }
}
