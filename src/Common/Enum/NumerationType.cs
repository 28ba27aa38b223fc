/*
 * Kinds of numbered records with explicit values 0 to 16 and no gaps. The explicit values keep
 * each kind's number fixed if the members are reordered.
 */
using System;
namespace Common.Enum
{
    [Serializable]
    public enum NumerationType
    {
        Item                = 0,
        Order               = 1,
        SellPromo           = 2,
        ItemList            = 3,
        Inventory           = 4,
        CustPackingSlip     = 5,
        CustInvoice         = 6,
        WarehouseAdj        = 7,
        Sell                = 8,
        CustPayment         = 9,
        SuppPayment         = 10,
        SuppInvoice         = 11,
        SuppPackingSlip     = 12,
        GroupItems          = 13,
        ItemVariant         = 14,
        RestaurantOrder     = 15,
        RestaurantIngredient = 16,
    }
}
