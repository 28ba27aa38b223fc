/*
 * Holds numbering criteria on top of GenericFilter: a nullable NumerationType, prefix, suffix,
 * type and name texts, and three nullable flags.
 */
using System;
using Common.Enum;

namespace Common.Model.Filter
{
    public class NumerationsFilter : GenericFilter
    {
        #region Public Properties

        public NumerationType? NumerationType { get; set; }

        /// <summary>
        /// Prefisso
        /// </summary>
        public string Prefix { get; set; }

        /// <summary>
        /// Suffisso
        /// </summary>
        public string Suffix { get; set; }


        /// <summary>
        ///  Tipo Documento
        /// </summary>
        public string Type { get; set; }


        public bool? SetDefault { get; set; }

        public bool? Closed { get; set; }

        public bool? CashOperation { get; set; }

        /// <summary>
        ///  Descrizione
        /// </summary>
        public string Name { get; set; }

        #endregion Public Properties

        #region PublicMethodsAndOperators

        /// <summary>
        /// numerationType is required but may be null, and prefix and type default to empty
        /// strings. Suffix, Name, SetDefault, Closed and CashOperation have no parameter and stay
        /// null until assigned. For example, new NumerationsFilter(null) fills only ID = null,
        /// Prefix = "" and Type = "".
        /// </summary>
        public NumerationsFilter(NumerationType? numerationType, string prefix = "", string type = "", long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            NumerationType = numerationType;
            Prefix = prefix;
            Type = type;
        }

        #endregion PublicMethodsAndOperators
    }
}
