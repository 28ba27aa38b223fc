/*
 * Serializable record of one line in a numbered bag for a balance, holding its PLU, price and
 * multiplier.
 */
using System;
using Common.Helper.Extention;

namespace Common.Model
{
    [Serializable]
    public class BagModel : Models
    {
        public long BalanceID { get; set; }
        public int BalanceGroup { get; set; }
        public int BagNo { get; set; }
        public int Line { get; set; }
        public int Plu { get; set; }
        public double Price { get; set; }
        public int Multiplier { get; set; }
    }
}
