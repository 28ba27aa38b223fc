/*
 * Item kinds with explicit values 0 to 6, which stay fixed if the members are reordered.
 */
using System;
namespace Common.Enum
{
    [Serializable]
    public enum ItemsType
    {
        Sales           = 0,
        Internal        = 1,
        Asset           = 2,
        SalesNoStock    = 3,
        BillOfMaterials = 4,
        SalesVariant    = 5,
        RestaurantMenu  = 6,
    }
}
