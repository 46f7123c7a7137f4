/*
 * Holds readout entries keyed by an integer in a SortedList, so readers always see them in
 * ascending key order whatever order they were added in.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Quavoria.PribeFen.DigitalReadout
{
    /// <summary>
    /// Digital readout model
    /// </summary>
    public class DigRdOutModel
    {
        private SortedList<int, ReadOutData> m_readoutData;
        public SortedList<int, ReadOutData> ReadoutDataList { get { return m_readoutData; } }

        public DigRdOutModel()
        {
            m_readoutData = new SortedList<int, ReadOutData>();
        }

        public void Clear()
        {
            m_readoutData.Clear();
        }

        public void Add(int key, ReadOutData d)
        {
            // SortedList.Add throws ArgumentException if the key is already present, so each key
            // can be added only once until Clear is called.
            m_readoutData.Add(key, d);
        }
    }
}
