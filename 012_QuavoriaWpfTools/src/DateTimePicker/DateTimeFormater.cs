/*
 * Converts DateTime values to display strings and parses strings back, each time with a specific
 * culture built from the current thread's UI culture name rather than its formatting culture. Each
 * method is a stateless static wrapper around one standard format specifier.
 */
using Quavoria.CommonResources;
using System;
using System.Globalization;
using System.Threading;

namespace Quavoria.WpfTools.DateTimePicker
{
    public class DateTimeFormater
    {
        public static string UicDate(DateTime t)
        {
            var res = t.ToString("d", CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentUICulture.ToString()));
            return res;

        }
        public static string UicDateShortTime(DateTime t)
        {
            var res = t.ToString("g", CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentUICulture.ToString()));
            return res;
        }

        public static string UicUniversalDateShortTime(DateTime t)
        {
            // The "u" pattern is the same in every culture and prints the value as given,
            // appending Z without converting it.
            var res = t.ToString("u", CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentUICulture.ToString()));
            return res;
        }

        public static string UicUniversalUTCDateShortTime(DateTime t)
        {
            // ToUniversalTime treats a value of Unspecified Kind as local time.
            var res = t.ToUniversalTime().ToString("u", CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentUICulture.ToString()));
            return res;
        }

        public static string UicDateLongTime(DateTime t)
        {
            var res = t.ToString("G", CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentUICulture.ToString()));
            return res;
        }

        public static string UicShortTime(DateTime t)
        {
            var res = t.ToString("t", CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentUICulture.ToString()));
            return res;
        }

        public static DateTime Parse(string timeString)
        {
            // Throws FormatException if the text does not read as a date in that culture.
            var res = DateTime.Parse(timeString, CultureInfo.CreateSpecificCulture(Thread.CurrentThread.CurrentUICulture.ToString()));
            return res;
        }
    }
}
