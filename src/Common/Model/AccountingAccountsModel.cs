/*
 * Serializable record of an accounting account with its full and short code, value, description
 * and flags, where SubAccounts holds child accounts of the same type so accounts can nest into a
 * tree.
 */
using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    [Serializable]
    public class AccountingAccountsModel : Models
    {
        public string AccountingAccount { get; set; }
        public string AccountingAccountShort { get; set; }
        //Per il modello contabili Attivo Passivo
        [SkipExport]
        public bool IsSubAccount { get; set; }
        [SkipExport]
        public long MainAccountID { get; set; }
        public double Value { get; set; }
        public string Description { get; set; } 
        [SkipExport]
        public bool BySystem { get; set; }
        public AccountingAccountsModel[] SubAccounts { get; set; }
    }
}
