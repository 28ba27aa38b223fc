/*
 * Converts between DateTime values and their tick counts, with nullable overloads that pass null
 * through. Also gives midnight on January 1 of the current local year.
 */
namespace StandardHelper.Helper
{
    using System;

    public static class DateTimeHelper
    {
        public static DateTime GetFirstOfTheYears()
        {
            return new DateTime(DateTime.Now.Year, 1, 1);
        }

        public static Int64? ToTicks(this DateTime? me)
        {
            return me?.Ticks;
        }

        public static Int64 ToTicks(this DateTime me)
        {
            return me.Ticks;
        }

        public static DateTime? ToDateTime(this Int64? me)
        {
            // The DateTime is built with Unspecified kind, and tick values outside DateTime's
            // range throw.
            return me.HasValue ? (DateTime?)(new DateTime(me.Value)) : null;
        }
    }
}
