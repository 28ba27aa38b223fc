/*
 * Adds Society and ImportAlias text criteria to GenericFilter.
 */
namespace Common.Model.Filter
{
    public class SuppliersFilter : GenericFilter
    {
        #region Public Properties

        /// <summary>
        /// Attività/Descrizione del Fornitore
        /// </summary>
        public string Society { set; get; }

        public string ImportAlias { get; set; }

        #endregion Public Properties

        #region PublicMethodsAndOperators
        /// <summary>
        /// Only Society and the inherited ID come from arguments. ImportAlias has no parameter and
        /// stays null until it is assigned.
        /// </summary>
        public SuppliersFilter(string society = "", long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            Society = society;
        }

        #endregion PublicMethodsAndOperators
    }
}
