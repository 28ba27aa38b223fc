/*
 * Filter for customers by name text, country, province, city, postal code and juridical entity.
 * The constructor fills the name and the ID, and defaults the name to an empty string. The
 * location fields and JuridicalEntity stay null.
 */
using Common.Enum;
using System;

namespace Common.Model.Filter
{
    public class CustomersFilter : GenericFilter
    {
        public string Customer { get; set; }
        public string Country { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }

        public JuridicalEntity? JuridicalEntity { get; set; }

        public CustomersFilter(string customer = "", Int64? id = null, bool isOrLogic = false, bool all = false) : base(isOrLogic, all)
        {
            this.ID = id;
            this.Customer = customer;
        }
    }
}
