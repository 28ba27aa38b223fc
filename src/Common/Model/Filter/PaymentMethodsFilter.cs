/*
 * Adds a payment method text and an optional FattElettPaymentType to GenericFilter.
 */
using System;
using Common.Enum;

namespace Common.Model.Filter
{
    [Serializable]
    public class PaymentMethodsFilter : GenericFilter
    {
        #region Public Properties

        /// <summary>
        /// Metodo di Pagamento
        /// </summary>
        public string PaymentMethods { get; set; }

        /// <summary>
        /// Tipologia di pagamento che faranno riferimento alla fatturazione elettronica
        /// </summary>
        public FattElettPaymentType? FattElettPaymentType { get; set; }

        #endregion Public Properties
        #region PublicMethodsAndOperators
        /// <summary>
        /// Sets no criterion, so every property stays null.
        /// </summary>
        public PaymentMethodsFilter(bool isOrLogic = false, bool all = false) : base(isOrLogic, all) { }
        /// <summary>
        /// Sets the text and the inherited ID. FattElettPaymentType has no parameter and stays null
        /// until it is assigned.
        /// </summary>
        public PaymentMethodsFilter(string paymentMethods, long? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            ID = id;
            PaymentMethods = paymentMethods;
        }
        #endregion PublicMethodsAndOperators
    }
}
