/*
 * Adds a Code text criterion to GenericFilter.
 */
using System;

namespace Common.Model.Filter
{
    [Serializable]
    public class TicketsTypeFilter : GenericFilter
    {

        #region Public Properties

        /// <summary>
        /// Tipologia del Documento
        /// </summary>
        public string Code { set; get; }

        #endregion Public Properties

        #region PublicMethodsAndOperators
        /// <summary>
        /// Every argument is optional. The code defaults to an empty string and the inherited ID
        /// defaults to null.
        /// </summary>
        public TicketsTypeFilter(string code = "", long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            Code = code;
        }
        #endregion PublicMethodsAndOperators
    }
}
