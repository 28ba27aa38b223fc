/*
 * Serializable link between a balance, by BalanceID, and a numbered text list with its text and
 * description.
 */
using System;

namespace Common.Model
{
    [Serializable]
    public class BalanceTextListModel : Models
    {
        public string TextListDescription { get; set; }
        public long BalanceID { get; set; }
        public int TextListID { get; set; }
        public string TextList { get; set; }
    }
}
