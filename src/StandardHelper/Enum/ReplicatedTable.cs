/*
 * Identifies replicated tables by numbers spaced in hundreds: base tables from 100 to 800, item
 * tables from 1000 to 1300 and sell-promotion tables from 2000 to 2400.
 */
using System;

namespace StandardHelper.Enum
{
    [Serializable()]
    public enum ReplicatedTable
    {
        Users = 100,
        Vat = 200,
        PriceGroup = 300,
        CashCategory = 400,
        Balances = 500,
        Customers = 600,
        Departments = 700,
        Warehouses = 800,
        Items = 1000,
        Barcodes = 1100,
        PriceTable = 1200,
        PluTable = 1300,
        SellPromo = 2000,
        SellPromoDiscount = 2100,
        SellPromoExtraPoint = 2200,
        SellPromoTakeBuy = 2300,
        SellPromoTrigger = 2400,
    }
}
