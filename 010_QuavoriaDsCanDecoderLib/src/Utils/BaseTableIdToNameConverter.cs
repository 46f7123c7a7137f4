/*
 * Maps between an integer Id and its display Name for a WPF binding, looking both up in BaseTable.
 * In both directions -1 and "-" stand for no selection. Each lookup scans the whole list, and when
 * ids or names repeat, the first entry in list order wins.
 */
#region

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

#endregion

namespace Quavoria.DsCanDecoderLib.Utils
{
    public class BaseTableIdToNameConverter<T> : IValueConverter where T : BaseTableIdToNameType
    {
        /// <summary>
        /// Convert and ConvertBack read this list on every call, so replacing it changes all later
        /// lookups. While it is null, every lookup throws into the catch and returns the fallback.
        /// </summary>
        protected List<T> m_baseTable;

        #region IValueConverter Members

        public List<T> BaseTable
        {
            get { return m_baseTable; }
            set { m_baseTable = value; }
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            const string cUnknown = "?";
            const string cNone    = "-";

            object displayName;
            try
            {
                // The unboxing cast throws for null or for any value that is not a boxed int, and
                // the catch turns that into "?". With a table holding (3, "Speed"), 3 gives
                // "Speed", 7 gives "?" and -1 gives "-".
                var id = (int) value;
                if (id == -1)
                {
                    displayName = cNone;
                    return displayName;
                }

                var context = from el in m_baseTable
                              where el.Id == id
                              select el;

                if (context.Count() == 0)
                {
                    displayName = cUnknown;
                    return displayName;
                }

                var foundName = context.First();
                displayName = foundName.Name;
            }
            catch
            {
                displayName = cUnknown;
            }
            return displayName;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var displayId = -1;
            try
            {
                // A non-string value throws here and ends in -1, the same result as "-" or an
                // unmatched name. With the table above, "Speed" gives 3 and every other name gives
                // -1.
                var name = (string) value;
                if (name == "-")
                {
                    displayId = -1;
                    return displayId;
                }

                var context = from el in m_baseTable
                              where el.Name == name
                              select el;
                if (context.Count() == 0)
                {
                    displayId = -1;
                    return displayId;
                }

                var foundId = context.First();
                displayId = foundId.Id;
            }
            catch
            {
                displayId = -1;
            }
            return displayId;
        }

        #endregion
    }
}
