/*
 * Adds a Warehouse text criterion to GenericFilter and offers two constructors.
 */
namespace Common.Model.Filter
{
    public class WarehouseFilter : GenericFilter
    {
        #region Public Properties

        /// <summary>
        /// Descrizione del Magazzino
        /// </summary>
        public string Warehouse { set; get; }

        #endregion Public Properties

        #region PublicMethodsAndOperators

        /// <summary>
        /// Sets no criterion, so Warehouse and the inherited ID stay null.
        /// </summary>
        public WarehouseFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all) { }
        /// <summary>
        /// The warehouse text is a required argument, while the inherited ID defaults to null.
        /// </summary>
        public WarehouseFilter(string warehouse, long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            Warehouse = warehouse;
        }
        #endregion PublicMethodsAndOperators
    }
}
