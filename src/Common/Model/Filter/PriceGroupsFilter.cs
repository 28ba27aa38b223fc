/*
 * Adds a PriceGroup text criterion to GenericFilter.
 */
namespace Common.Model.Filter
{
    public class PriceGroupsFilter : GenericFilter
    {
        #region Public Properties

        /// <summary>
        /// Tipo di Listino
        /// </summary>
        public string PriceGroup { set; get; }

        #endregion Public Properties

        #region PublicMethodsAndOperators
        /// <summary>
        /// Every argument is optional. The text defaults to an empty string and the inherited ID
        /// defaults to null.
        /// </summary>
        public PriceGroupsFilter(string priceGroup = "", long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            PriceGroup = priceGroup;
        }

        #endregion PublicMethodsAndOperators
    }
}
