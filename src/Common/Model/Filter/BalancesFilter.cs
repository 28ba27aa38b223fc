/*
 * Filter for balances by name text or ID. The constructor defaults the name to an empty string and
 * always sets WithPlu to false.
 */
using System;

namespace Common.Model.Filter
{
    public class BalancesFilter : GenericFilter
    {
        public string Balance { get; set; }
        public bool WithPlu { get; set; }

        public BalancesFilter(string balance = "", Int64? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            this.ID = id;
            this.Balance = balance;
            this.WithPlu = false;
        }
    }
}
