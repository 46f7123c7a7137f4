/*
 * Plain data holder pairing a list of key/value selector items with a list of integers named
 * PidList. Both lists start empty, so callers can add to them without null checks.
 */
using System.Collections.Generic;

namespace Quavoria.Project.MarvisControl
{
    public class MarvisSelect
    {
        public List<SelectorItem> Selectors { get; set; }
        public List<int> PidList { get; set; }

        public MarvisSelect()
        {
            Selectors = new List<SelectorItem>();
            PidList = new List<int>();
        }

        public class SelectorItem
        {
            public string Key { get; set; }
            public string Value { get; set; }

            /// <summary>
            /// Leaves Key and Value null.
            /// </summary>
            public SelectorItem()
            {
                
            }

            public SelectorItem(string key, string value)
            {
                Key = key;
                Value = value;
            }
        }
    }
}
