/*
 * Holds a nullable ServerType, a name text and two nullable flags, Enabled and Import, on top of
 * GenericFilter.
 */
using System;
using Common.Enum;

namespace Common.Model.Filter
{
    [Serializable]
    public class ServerSlaveFilter : GenericFilter
    {

        #region Public Properties

        /// <summary>
        /// Tipo
        /// </summary>
        public ServerType? ServerType { get; set; }
        /// <summary>
        /// Nome
        /// </summary>
        public string Name { set; get; }


        public bool? Enabled { set; get; }

        public bool? Import { set; get; }

        #endregion Public Properties

        #region PublicMethodsAndOperators

        /// <summary>
        /// Sets no criterion, so every property stays null until assigned.
        /// </summary>
        public ServerSlaveFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all) { }

        #endregion PublicMethodsAndOperators
    }
}
