/*
 * Attributes that attach fixed metadata to enum fields, which EnumHelper reads back by reflection.
 * The metadata covers a numeration type for document types, linked document types and flags for
 * line types, weight and volume flags for units, and XML codes for electronic-invoice payment
 * types, juridical entities and tax regimes. Each value is set once through a constructor and
 * exposed through a privately set property. The parameterless constructors leave every property at
 * its default: null for strings and arrays, false for flags.
 */
using System;

namespace Common.Enum
{
    [Serializable,
    AttributeUsage(AttributeTargets.Field)]
    public class DocumentTypeDescriptorAttribute : Attribute
    {
        public NumerationType NumerationType { get; private set; }

        public DocumentTypeDescriptorAttribute() { }
        public DocumentTypeDescriptorAttribute(NumerationType numerationType)
        {
            NumerationType = numerationType;
        }
    }

    [Serializable,
    AttributeUsage(AttributeTargets.Field)]
    public class DocumentLineTypeDescriptorAttribute : Attribute
    {
        /// <summary>
        /// Null when the parameterless constructor was used; EnumHelper.GetDocLineTypeFromDocType
        /// skips such fields, so that line type is linked to no document type.
        /// </summary>
        public DocumentType[] DocumentTypes { get; private set; }
        public bool IsItemsType { get; private set; }
        public bool IsPackingSlip { get; private set; }

        public DocumentLineTypeDescriptorAttribute()
        {
        }

        /// <summary>
        /// The params array lets one field list any number of document types, e.g. (true, false,
        /// two document types) links the line type to both with IsItemsType true; listing none
        /// gives an empty array, not null.
        /// </summary>
        public DocumentLineTypeDescriptorAttribute(bool isItemType, bool isPackingSlip, params DocumentType[] documentTypes)
        {
            DocumentTypes = documentTypes;
            IsItemsType = isItemType;
            IsPackingSlip = isPackingSlip;
        }
    }

    [Serializable,
    AttributeUsage(AttributeTargets.Field)]
    public class UMsDescriptorAttribute : Attribute
    {
        public bool IsBalanceWeight { get; private set; }
        public bool IsWeight { get; private set; }
        public bool IsVolume { get; private set; }

        public UMsDescriptorAttribute()
        {
        }

        public UMsDescriptorAttribute(bool isBalanceWeight, bool isWeight, bool isVolume)
        {
            IsBalanceWeight = isBalanceWeight;
            IsWeight = isWeight;
            IsVolume = isVolume;
        }
    }

    [Serializable,
    AttributeUsage(AttributeTargets.Field)]
    public class FattElettPaymentTypeDescriptorAttribute : Attribute
    {
        public string XMLCode { get; private set; }

        public FattElettPaymentTypeDescriptorAttribute()
        {
        }

        public FattElettPaymentTypeDescriptorAttribute(string xmlCode)
        {
            XMLCode = xmlCode;
        }
    }

    /// <summary>
    /// Carries no AttributeUsage, so unlike the attributes above it may be applied to any target,
    /// not only enum fields.
    /// </summary>
    public class JuridicalEntityDescriptorAttribute : Attribute
    {
        /// <summary>
        /// Codice relativo alla soggettività fiscale in ambito fattura elettronica
        /// </summary>
        public string ElettronicInvoiceCode { get; private set; }

        public JuridicalEntityDescriptorAttribute()
        {
        }

        public JuridicalEntityDescriptorAttribute(string elettronicInvoiceCode)
        {
            ElettronicInvoiceCode = elettronicInvoiceCode;
        }
    }

    public class RegimeFiscaleDescriptorAttribute : Attribute
    {
        /// <summary>
        /// Codice dell'anagrafica ammesso nella fatturazione elettronica per indicare il regime fiscale
        /// </summary>
        public string CodiceRegimeFiscale { get; private set; }

        public RegimeFiscaleDescriptorAttribute()
        {
        }

        public RegimeFiscaleDescriptorAttribute(string codRegimeFiscale)
        {
            CodiceRegimeFiscale = codRegimeFiscale;
        }
    }
}
