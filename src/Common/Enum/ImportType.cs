/*
 * Import kinds numbered 0 to 6 in order, then the CynerenMobile kinds at 20 to 23, leaving 7 to 19
 * unused.
 */
using System;
namespace Common.Enum
{
    [Serializable]
    public enum ImportType
    {
        None = 0,
        Item,
        Barcode,
        Rifatt,
        Document,
        Promo,
        Cesta,
        CynerenMobile_Orders = 20,
        CynerenMobile_Inventary,
        CynerenMobile_PackingSlip,
        CynerenMobile_ItemList,
    }
}
