/*
 * Serializable customer record: identity, tax and bank data, contacts, account value and points,
 * price group, legal kind, code type and other locations. The underscore-prefixed properties are
 * views over nested or enum values: the price group name and id go through PriceGroup, and the two
 * nullable int views mirror JuridicalEntity and CodeType. The constructor creates PriceGroup, sets
 * JuridicalEntity to Private and gives OtherLocations an empty array, so the views can be written
 * right after construction.
 */
using Common.Enum;
using Common.Helper.Extention;
using Common.Model.Descriptors;
using System;

namespace Common.Model
{
    [Serializable]
    public class CustomerModel : Models
    {
        public string Customer { get; set; }
        public long AccountId { get; set; }
        public string FiscalCode { get; set; }
        public string VatNumber { get; set; }
        public PriceGroupsModel PriceGroup { get; set; }
        [SkipExport]
        public string _PriceGroupLocal
        {
            get { return PriceGroup?.PriceGroup; }
            // Writes through to PriceGroup, which must not be null; the getter returns null when
            // it is.
            set { this.PriceGroup.PriceGroup = value; }
        }
        [SkipExport]
        public long? _PriceGroupidLocal
        {
            get
            {
                return this.PriceGroup?.ID;
            }
            // Setting null stores 0 in PriceGroup.ID, since GetValueOrDefault gives 0 for a
            // missing long.
            set
            {
                this.PriceGroup.ID=value.GetValueOrDefault();
            }
        }

        public string IBAN { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string Address { get; set; }
        public string PostalCode { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string Tel { get; set; }
        public string Cell { get; set; }
        public string WebSite { get; set; }
        public string Bank { get; set; }
        public string CodeSdi { get; set; }
        public string Province { get; set; }
        public double ValueAccount { get; set; }
        public long? Points { get; set; }
       
        public string Pec { get; set; }
        
        public JuridicalEntity? JuridicalEntity { get; set; } 
        [SkipExport]
        public int? _JuridicalEntityInt
        {
            get { return this.JuridicalEntity?.ToIntOrNull(); }
            // Assigning null does not clear the field: it becomes 0 and is cast to the
            // JuridicalEntity member with value 0. The getter still returns null when the field is
            // null. _CodeTypeInt behaves the same way for CodeType.
            set {this.JuridicalEntity= (JuridicalEntity?)value.GetValueOrDefault(); }
        }
        public long? DefaultPayment { get; set; }
        [SkipExport]
        public OtherLocationModel[] OtherLocations { get; set; }
        public BarcodeType? CodeType { get; set; }
        [SkipExport]
        public int? _CodeTypeInt
        {
            get { return this.CodeType?.ToIntOrNull(); }
            set { this.CodeType = (BarcodeType?)value.GetValueOrDefault(); }
        }
        public string ExternalID { get; set; }
        public string CodeToShow { get; set; }
        public DateTime? BirthDate { get; set; }
        public Genders? Gender { get; set; }
        public bool PriceAtCost { get; set; }

        public CustomerModel()
        {
            this.PriceGroup = new PriceGroupsModel();
           this.JuridicalEntity = Enum.JuridicalEntity.Private;
            OtherLocations = Array.Empty<OtherLocationModel>();
        }
    }

}
