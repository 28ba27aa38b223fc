/*
 * Adds a VatCode text criterion to GenericFilter. The constructor defaults it to an empty string
 * and the inherited ID to null.
 */
using System;


namespace Common.Model.Filter
{
    [Serializable]
    public class VatFilter : GenericFilter
    {
        /// <summary>
        /// Codice dell'Aliquota
        /// </summary>
        public string VatCode { get; set; }

        public VatFilter(string vatCode = "", long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            VatCode = vatCode;
        }
    }
}
