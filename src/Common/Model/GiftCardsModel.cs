/*
 * Holds one gift card's validity window, owner, loaded amount and amount spent, plus the document
 * lines recorded against it. Residual is derived, while Expired and Closed are stored flags and
 * are not computed from the dates.
 */
using Common.Model;
using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    [Serializable]
    public class GiftCardsModel : Models
    {

        public GiftCardsModel()
        {
        }

        public string CardCode { get; set; }
        public DateTime? ValidityFrom { get; set; }
        public DateTime? ValidityTo { get; set; }
        public long? CustomerID { get; set; }
        public double Amount { get; set; }
        public double Spent { get; set; }


        /// <summary>
        /// Computed on each read as Amount minus Spent, for example 50 loaded and 35 spent leave
        /// 15. It goes negative if Spent exceeds Amount.
        /// </summary>
        public double Residual { get { return Amount - Spent; } }
        public bool Expired { get; set; }
        public bool Closed { get; set; }
        public string Info { get; set; }

        public string _customer { get; set; }
        public DocumentLinesModel[] Transactions { get; set; }


    }
}
