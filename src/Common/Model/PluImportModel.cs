/*
 * PLU record plus a numeric BalanceGroup value.
 */
using System;

namespace Common.Model
{
    [Serializable]
    public class PluImportModel : PluModel
    {
        public Int32 BalanceGroup { get; set; }
    }
}
