/*
 * Extra address for a customer or supplier; CustID and SuppID are both nullable and nothing here
 * requires exactly one of them to be set.
 */
using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    [Serializable]
    public class OtherLocationModel : Models
    {
        public String Location { get; set; }
        public String Country { get; set; }
        public String Province { get; set; }
        public String City { get; set; }
        public String Address { get; set; }
        public String PostalCode { get; set; }
        [SkipExport]
        public Int64? CustID { get; set; }
        [SkipExport]
        public Int64? SuppID { get; set; }
    }
}
