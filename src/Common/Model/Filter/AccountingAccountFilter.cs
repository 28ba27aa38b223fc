/*
 * Filter for accounting accounts built on GenericFilter. The constructor always passes false as
 * the OR flag to the base, so criteria start with AND logic, and it fills the ID, the account text
 * and the sub-account flag.
 */
using System;

namespace Common.Model.Filter
{
    public class AccountingAccountFilter : GenericFilter
    {
        public string AccountingAccount { get; set; }

        public bool MainAccountOnly { get; set; }
        public bool SubAccountOnly { get; set; }
        public bool WithSubAccount { get; set; }

        /// <summary>
        /// MainAccountOnly and SubAccountOnly are not touched here and stay false unless callers
        /// set them.
        /// </summary>
        public AccountingAccountFilter(bool withSubAcc, string accountingAccount = "", Int64? id = null, bool all = false)
            : base(false, all)
        {
            this.ID = id;
            this.AccountingAccount = accountingAccount;
            this.WithSubAccount = withSubAcc;
            this.All = all;
        }
    }
}
