/*
 * Extends an item with read-only projections of its first supplier reference, for views that show
 * one supplier per item row. The parameterless ItemModel constructor leaves SupplierReferences
 * empty, so on a new instance every projection returns null instead of failing. Assigned values
 * are discarded.
 */
using System.Linq;
using Common.Model.Descriptors;

namespace Common.Model {
    public class ItemReferenceModel: ItemModel {

        /// <summary>
        /// Always the first element of SupplierReferences. Any other references are not reachable
        /// through these projections.
        /// </summary>
        [SkipExport]
        public SupplierReferenceModel CurrSuppRef {
            get { return this.SupplierReferences.FirstOrDefault(); }
        }
        
        public string _supplier {
            get { return this.CurrSuppRef?.Supplier; }
            set { }
        }

        public long? _referenceId {
            get { return this.CurrSuppRef?.ID; }
            set { }
        }

        public string _reference {
            get { return this.CurrSuppRef?.Reference; }
            set { }
        }

        public double? _listPrice {
            get { return this.CurrSuppRef?.ListPrice; }
            set { }
        }

        public double? _lastPrice {
            get { return this.CurrSuppRef?.LastPrice; }
            set { }
        }

        public double? _avgPrice {
            get { return this.CurrSuppRef?.AvgPrice; }
            set { }
        }

        /// <summary>
        /// Null both when there is no reference and when the reference's own value is null, so the
        /// two cases can't be told apart here.
        /// </summary>
        public bool? _inPromo {
            get { return this.CurrSuppRef?.InPromo; }
            set { }
        }

        public double? _pricePromo {
            get { return this.CurrSuppRef?.PricePromo; }
            set { }
        }
    }
}
