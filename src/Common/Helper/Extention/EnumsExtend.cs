/*
 * Object-to-number conversions via Convert: the OrNull variants return null for null or
 * unconvertible input, while the plain variants return 0 for null and let conversion exceptions
 * through.
 */
using System;

namespace Common.Helper.Extention
{
    public static class EnumsExtend
    {
        public static int? ToIntOrNull(this object value)
        {
            try
            {
                if (value == null) return null;

                // Convert.ToInt32 rounds fractions to the nearest even integer, so 2.5 gives 2 and
                // 3.5 gives 4.
                return Convert.ToInt32(value);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static int ToInt(this object value)
        {
            if (value == null) return 0;

            return Convert.ToInt32(value);
        }


        /// <summary>
        /// For a string receiver StringExtender.ToLong is the more specific overload and is chosen
        /// instead.
        /// </summary>
        public static long ToLong(this object value)
        {
            if (value == null) return 0;

            return Convert.ToInt64(value);
        }


        public static double? ToDoubleOrNull(this object value)
        {
            try
            {
                if (value == null) return null;

                return Convert.ToDouble(value);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static double ToDouble(this object value)
        {
            if (value == null) return 0;

            return Convert.ToDouble(value);
        }
    }
}
