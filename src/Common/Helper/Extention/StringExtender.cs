using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Common.Helper.Extention
{
    public static class StringExtender
    {
        public static bool IsNullOrEmpties(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsIPv4(this string value)
        {
            if (IsNullOrEmpties(value)) return false;

            var m = Regex.Match(value, @"^(25[0-5]|2[0-4]\d|[01]?\d?\d)(\.(25[0-5]|2[0-4]\d|[01]?\d?\d)){3}$");
            return m.Success;
        }

        public static bool IsNumeric(this string value)
        {
            if (IsNullOrEmpties(value)) return false;

            decimal result;
            // NumberStyles.Number with the invariant culture accepts signs, '.' decimals and ','
            // group separators, so "-1,234.5" counts as numeric but "1e3" does not.
            return decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result);
        }

        public static bool IsTimespan(this string value)
        {
            if (IsNullOrEmpties(value)) return false;

            TimeSpan result;
            return TimeSpan.TryParse(value, out result);
        }

        /// <summary>
        /// With two arguments, string's own Replace instance method wins over this extension, so
        /// the regex version runs only when called as StringExtender.Replace; an invalid pattern
        /// returns the input unchanged.
        /// </summary>
        public static string Replace(this string oldString, string point, string value)
        {
            try
            {
                return Regex.Replace(oldString, point, value);
            }
            catch
            {
                return oldString;
            }
        }

        public static byte[] StringToBinary(this string data)
        {
            return Encoding.UTF8.GetBytes(data);
        }

        public static string BinaryToString(this byte[] bytes)
        {
            return Encoding.UTF8.GetString(bytes);
        }

        public static byte[] ToBinary(this string data)
        {
            return Encoding.UTF8.GetBytes(data);
        }

        public static DateTime? ToDateTime(this string data)
        {
            DateTime result;
            // Uses the current culture; null or unparsable text gives null.
            if (DateTime.TryParse(data, out result))
            {
                return result;
            }
            return null;
        }

        public static DateTime? ToDateTimeExactOrNull(this string data, string format)
        {
            if (IsNullOrEmpties(data)) return null;

            DateTime result;
            // A null provider applies the current culture's conventions to the format.
            if (DateTime.TryParseExact(data, format, null, DateTimeStyles.None, out result))
            {
                return result;
            }

            return null;
        }

        public static T[] SplitTo<T>(this string data, char splitChar = ';')
        {
            try
            {
                if (IsNullOrEmpties(data)) return null;
                var converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(T));
                if (!converter.CanConvertFrom(typeof(string))) return null;

                var values = data.Split(new char[] { splitChar });
                var returnValues = new List<T>();
                foreach (var value in values)
                {
                    // One failing element makes the whole result null, e.g. "1;x;3" as int gives
                    // null rather than a partial array.
                    returnValues.Add((T)converter.ConvertFrom(value));
                }
                return returnValues.ToArray();
            }
            catch
            {
                return null;
            }
        }

        public static string ToHex(this string value)
        {
            string sHex = "";
            for (int i = 0; i < value.Length; i++)
            {
                // Each UTF-16 code unit becomes uppercase hex without padding, so 'A' gives "41"
                // but a newline gives just "A"; characters do not map to a fixed width.
                sHex += Convert.ToInt32(value[i]).ToString("X");
            }
            return sHex;
        }

        public static object Evaluate(this object value)
        {
            string result = value as string;
            if (result != null && result.Trim().StartsWith("="))
            {
                try
                {
                    // Every '=' is removed, not only the leading one, and the rest is computed as
                    // a DataTable expression, e.g. "=2*3" gives 6; on failure the original value
                    // is returned.
                    return new DataTable().Compute(result.Replace("=", ""), "");
                }
                catch (Exception)
                {
                }
            }
            return value;
        }

        public static string BinaryStringToHexString(this string binary)
        {
            var result = new StringBuilder(binary.Length / 8 + 1);

            // Worked case: "101" becomes "00000101" and then "05"; nine 1s become "01FF".
            int mod8Len = binary.Length % 8;
            if (mod8Len != 0)
            {
                // pad to length multiple of 8
                binary = binary.PadLeft(((binary.Length / 8) + 1) * 8, '0');
            }

            for (int i = 0; i < binary.Length; i += 8)
            {
                var eightBits = binary.Substring(i, 8);
                result.AppendFormat("{0:X2}", Convert.ToByte(eightBits, 2));
            }
            return result.ToString();
        }

        public static int? BinaryStringToDecimal(this string binary)
        {
            try
            {
                // Reads the text as 32-bit two's complement, so thirty-two 1s give -1; longer or
                // non-binary text gives null.
                return Convert.ToInt32(binary, 2);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static int? FromHexToInt(this string hex)
        {
            try
            {
                // HexNumber allows no "0x" prefix; "FFFFFFFF" parses to -1.
                return int.Parse(hex, System.Globalization.NumberStyles.HexNumber);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static byte[] FromHexToByte(this string hex)
        {
            // Dashes are stripped so "0A-1B" style input is accepted; an odd trailing digit is
            // ignored because the length is halved by integer division.
            hex = hex.Replace("-", "");
            byte[] raw = new byte[hex.Length / 2];

            for (int i = 0; i < raw.Length; i++)
                raw[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);

            return raw;
        }

        public static string FromHexToString(this string hex)
        {
            // ASCII decoding turns bytes above 127 into '?'.
            return Encoding.ASCII.GetString(hex.FromHexToByte());
        }

        /// <summary>
        /// Strips leading c by recursion but always keeps the last character: "0007" gives "7" and
        /// "000" gives "0".
        /// </summary>
        public static string RemoveCharLeft(this string s, char c)
        {
            if (s != null && s.Length > 1)
                if (s[0] == c)
                {
                    s = s.Substring(1);
                    s = RemoveCharLeft(s, c);

                }
            return s;
        }

        public static string Base64Encode(this string s)
        {
            if (IsNullOrEmpties(s)) return null;

            byte[] bytes = Encoding.UTF8.GetBytes(s);
            return Convert.ToBase64String(bytes);
        }

        public static string Base64Decode(this string s)
        {
            if (IsNullOrEmpties(s)) return null;

            // Throws FormatException for text that is not valid Base64.
            byte[] bytes = Convert.FromBase64String(s);
            return Encoding.UTF8.GetString(bytes);
        }

        public static double ToDouble(this string s)
        {
            return Convert.ToDouble(s);
        }

        public static int ToIntFromHex(this string s)
        {
            // Convert with base 16 also accepts a leading "0x".
            return Convert.ToInt32(s, 16);
        }


        public static long ToLong(this string s)
        {
            return Convert.ToInt64(s);
        }

        public static string Left(this string value, int maxChar)
        {
            // Null becomes empty and the value is trimmed before truncating, so the result never
            // has outer spaces.
            if (value == null) value = "";
            value = value.Trim();
            if (value.Length > maxChar) return value.Substring(0, maxChar);

            return value;

        }

        public static string Right(this string value, int maxChar)
        {
            if (value == null) value = "";
            value = value.Trim();
            // Keeps the last maxChar characters of the trimmed value, e.g. "  abcdef " with 3
            // gives "def".
            if (value.Length > maxChar) return value.Substring(value.Length - maxChar, maxChar);

            return value;
        }

        public static double? ToDoubleOrNull(this string value)
        {
            try
            {
                if (IsNullOrEmpties(value)) return null;

                return ToDouble(value);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Characters in the class below become dashes, the result is trimmed and cut to left
        /// characters (40 by default) via Left, then any '/' becomes '-'.
        /// </summary>
        public static string CleanForAscii(this string strIn, int left = 40)
        {
            // If we timeout when replacing invalid characters, 
            // we should return Empty.
            try
            {
                string unallowedChar = "[\\u0000-\\u001f|\\u0024-\\u0025|\\u003f-\\u0040|" +
                                       "\\u007b-\\u00bf|\\u005b-\\u005f|\\ufffd|\\u0027|\\u0022|\\u0026|\\u20AC]";
                // Replace invalid characters with dashes.
                var cleaned = Regex.Replace(strIn, unallowedChar, "-", RegexOptions.IgnoreCase, TimeSpan.FromSeconds(1.5));

                var truncated = Left(cleaned, left);
                return truncated.Replace('/', '-');
            }
            // If we timeout when replacing invalid characters, 
            // we should return Empty.
            catch (RegexMatchTimeoutException)
            {
                return String.Empty;
            }
        }
    }
}
