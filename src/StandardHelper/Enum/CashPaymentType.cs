using System;
namespace StandardHelper.Enum
{
    /// <summary>
    /// Usare questo enum per indicare il tipo di metodo di pagamento
    /// interno alla cassa.
    /// Quando invece parliamo di un metodo più ampio, cioè comune ai
    /// vari moduli, usa Common.Enum.PaymentMethod.
    /// PaymentMethod espande e dettaglia maggiormente le categorie 
    /// principali delineate in questo emun.
    /// </summary>
    [Serializable]
    public enum CashPaymentType
    {
        /// <summary>
        /// Values are explicit, so each number stays bound to its category. New types should start
        /// at 7, after Credit.
        /// </summary>
        None            = 0,
        Cash            = 1,
        Electronic      = 2,
        Coupon          = 3,
        Fidelity        = 4,
        Ticket          = 5,
        Credit          = 6,
    }
}
