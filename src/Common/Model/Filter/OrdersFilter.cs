/*
 * Groups order search criteria on top of GenericFilter. They are an order code; From/To date pairs
 * for the order, sent, expected-received and received dates; nullable flags; supplier and
 * warehouse ids; and a WithLine switch.
 */
using Common.Enum;
using System;

namespace Common.Model.Filter
{
    [Serializable]
    public class OrdersFilter : GenericFilter
    {
        public string OrderCode { get; set; }

        public DateTime? DateOrderFrom { get; set; }

        public DateTime? DateSentFrom { get; set; }

        public DateTime? DateRecivedExpFrom { get; set; }

        public DateTime? DateRecivedFrom { get; set; }

        public DateTime? DateOrderTo { get; set; }

        public DateTime? DateSentTo { get; set; }

        public DateTime? DateRecivedExpTo { get; set; }

        public DateTime? DateRecivedTo { get; set; }

        public bool? Sent { get; set; }

        public long? Supplier { get; set; }

        public long? Warehouse { get; set; }


        public bool? ToSend { get; set; }

        public bool? InError { get; set; }

        public bool WithLine { get; set; }

        /// <summary>
        /// withLine is the only argument stored. Every date, flag and id stays null until it is set
        /// on the instance.
        /// </summary>
        public OrdersFilter(bool withLine, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            WithLine = withLine;
        }
    }
}
