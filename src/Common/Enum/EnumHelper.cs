/*
 * Helpers that turn enum values into the metadata of the descriptor attributes and back.
 * Single-value lookups reflect on the member named by the value's ToString. Reverse lookups scan
 * every member of an enum and keep those whose attribute matches. Missing metadata gives null,
 * except where a lookup catches an exception and returns an empty attribute instead.
 * String-to-enum parsing is also provided.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;

namespace Common.Enum
{
    using Enum.Descriptor;

    public static class EnumHelper
    {
        public static DocumentLineTypeDescriptorAttribute GetUDocLineTypesAtt(this DocumentLineType value)
        {
            // An undefined numeric value prints as digits that name no member, so FirstOrDefault
            // yields null and so does the method.
            var enumInfo = value.GetType().GetMember(value.ToString()).FirstOrDefault();
            return enumInfo == null ? null : enumInfo.GetCustomAttribute(typeof(DocumentLineTypeDescriptorAttribute)) as DocumentLineTypeDescriptorAttribute;
        }

        public static DocumentLineType[] GetDocLineTypeFromDocType(this DocumentType documentType)
        {
            var lineTypes = new List<DocumentLineType>();

            // Public static fields of an enum are exactly its members, so each loop step is one
            // DocumentLineType value; the result is empty when no descriptor lists documentType.
            var values = typeof(DocumentLineType).GetFields(BindingFlags.Static | BindingFlags.Public);

            foreach (var value in values)
            {
                var attribute = value.GetCustomAttribute<DocumentLineTypeDescriptorAttribute>();
                if (attribute?.DocumentTypes == null)
                {
                    continue;
                }

                if (attribute.DocumentTypes.Contains(documentType))
                {
                    lineTypes.Add((DocumentLineType)value.GetValue(null));
                }
            }

            return lineTypes.ToArray();
        }

        public static DocumentTypeDescriptorAttribute GetDocumentTypeAttribute(this DocumentType value)
        {
            try
            {
                var enumInfo = value.GetType().GetMember(value.ToString()).FirstOrDefault();
                return enumInfo == null ? null : enumInfo.GetCustomAttribute(typeof(DocumentTypeDescriptorAttribute)) as DocumentTypeDescriptorAttribute;
            }
            catch (Exception)
            {
                // A reflection failure yields an attribute with NumerationType at its default
                // rather than null, so callers must handle both null and this default.
                return new DocumentTypeDescriptorAttribute();
            }
        }

        public static bool HasIban(FattElettPaymentType value)
        {
            // Only the seven payment types listed below give true; every other value, including
            // undefined numeric ones, gives false.
            switch (value)
            {
                case FattElettPaymentType.Bonifico:
                case FattElettPaymentType.BollettinoBancario:
                case FattElettPaymentType.Rid:
                case FattElettPaymentType.RidUtenze:
                case FattElettPaymentType.RidVeloce:
                case FattElettPaymentType.Riba:
                case FattElettPaymentType.DomiciliazioneBancaria:
                    return true;
                default:
                    return false;
            }
        }

        public static FattElettPaymentTypeDescriptorAttribute GetFattElettPaymentTypeAttribute(FattElettPaymentType value)
        {
            try
            {
                var enumInfo = value.GetType().GetMember(value.ToString()).FirstOrDefault();
                return enumInfo == null ? null : enumInfo.GetCustomAttribute(typeof(FattElettPaymentTypeDescriptorAttribute)) as FattElettPaymentTypeDescriptorAttribute;
            }
            catch (Exception)
            {
                return new FattElettPaymentTypeDescriptorAttribute();
            }
        }

        public static MsgSubType[] GetSubMsgByMsgType(MsgType msgType)
        {
            List<MsgSubType> subMsgTypes = new List<MsgSubType>();

            // GetMembers also returns the enum's methods, which carry no SubMsgDescriptorAttribute
            // and are dropped by the null check below.
            MemberInfo[] memberInfos = typeof(MsgSubType).GetMembers();
            foreach (MemberInfo memberInfo in memberInfos)
            {
                var subMsgAttribute = memberInfo.GetCustomAttribute(typeof(SubMsgDescriptorAttribute)) as SubMsgDescriptorAttribute;
                if (subMsgAttribute == null) continue;

                // Exact equality, so a sub-type is returned only when its attribute names this
                // very MsgType value.
                if (subMsgAttribute.Types == msgType)
                {
                    subMsgTypes.Add((MsgSubType)System.Enum.Parse(typeof(MsgSubType), memberInfo.Name));
                }
            }

            // Sorting by name gives an alphabetical order regardless of the order in which
            // reflection lists members.
            return subMsgTypes.OrderBy(o => o.ToString()).ToArray();
        }

        public static UMsDescriptorAttribute GetUMsAttribute(this UMs value)
        {
            try
            {
                var enumInfo = value.GetType().GetMember(value.ToString()).FirstOrDefault();
                return enumInfo == null ? null : enumInfo.GetCustomAttribute(typeof(UMsDescriptorAttribute)) as UMsDescriptorAttribute;
            }
            catch (Exception)
            {
                return new UMsDescriptorAttribute();
            }
        }

        public static T ToEnumValue<T>(string valueString)
        {
            // Throws when the text names no member; matching is case-sensitive, and a numeric
            // string parses even without a matching member, e.g. "99" becomes (T)99.
            return (T)System.Enum.Parse(typeof(T), valueString);
        }

        public static T? ToEnumOrNull<T>(string valueString) where T : struct
        {
            try
            {
                // Any failure, including null or an unknown name, is turned into null.
                return (T)System.Enum.Parse(typeof(T), valueString);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static T GetAttribute<T>(this System.Enum value)
            where T : Attribute
        {
            var type = value.GetType();
            var memberInfo = type.GetMember(value.ToString());
            foreach (var info in memberInfo)
            {
                // Inherited attributes are ignored; the first match on the first member that has
                // one is returned, otherwise null.
                var attributes = info.GetCustomAttributes(typeof(T), false);
                if (attributes != null && attributes.Length > 0)
                    return (T)attributes.FirstOrDefault();
            }
            return default(T);
        }
    }
}
