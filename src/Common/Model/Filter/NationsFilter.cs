/*
 * Adds a Nation text criterion to GenericFilter and offers two constructors.
 */
namespace Common.Model.Filter
{
    public class NationsFilter : GenericFilter
    {
        #region Public Properties

        /// <summary>
        /// Nazione
        /// </summary>
        public string Nation { get; set; }

        #endregion Public Properties

        #region PublicMethodsAndOperators
        /// <summary>
        /// Sets no criterion, so Nation and the inherited ID stay null.
        /// </summary>
        public NationsFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all) { }
        /// <summary>
        /// The nation text is a required argument, while the inherited ID defaults to null.
        /// </summary>
        public NationsFilter(string nation, long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            Nation = nation;
        }
        #endregion PublicMethodsAndOperators
    }
}
