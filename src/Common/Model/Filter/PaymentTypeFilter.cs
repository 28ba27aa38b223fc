/*
 * Holds a payment type text and a PaymentMethodsId on top of GenericFilter. The single constructor
 * sets neither, so both stay null until assigned.
 */
using System;
using Common.Enum;

namespace Common.Model.Filter
{
    [Serializable]
    public class PaymentTypeFilter : GenericFilter
    {
        #region Public Properties

        public string PaymentType { get; set; }

        public long? PaymentMethodsId { get; set; }

        #endregion Public Properties

        #region PublicMethodsAndOperators

        public PaymentTypeFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all) { }

        #endregion PublicMethodsAndOperators
    }
}
