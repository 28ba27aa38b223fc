/*
 * Joins a sequence into one delimited string and splits such a string back into an array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace Common.Helper.Extention
{
    public static class IEnumerableExt
    {
        public static string ToStringable<T>(this IEnumerable<T> value, char separator = ',')
        {
            // An empty sequence gives null, not an empty string.
            if (value.Any() == false) return null;

            StringBuilder sb = new StringBuilder();

            foreach (var item in value)
            {
                sb.Append($"{item}{separator}");
            }

            // Drops the trailing separator, so [1,2,3] gives "1,2,3".
            return sb.ToString().Substring(0, sb.Length - 1);
        }

        public static string[] ToArrayable(this string value, char separator = ',')
        {
            // Null or empty input gives an empty array; empty fields between separators are kept.
            if (string.IsNullOrEmpty(value)) return new string[] { };

            return value.Split(separator);
        }
    }
}
