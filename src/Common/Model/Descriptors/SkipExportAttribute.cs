/*
 * Property-only attribute that carries the integers given to its constructor; with no arguments,
 * params gives an empty array.
 */
using System;

namespace Common.Model.Descriptors
{
    [Serializable()]
    [AttributeUsage(AttributeTargets.Property)]
    public class SkipExportAttribute : Attribute
    {
        public int[] IncludedType { get; set; }

        public SkipExportAttribute(params int[] includeType)
        {
            IncludedType = includeType;
        }
    }
}
