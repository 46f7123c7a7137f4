/*
 * WPF value converter that maps an Int32 id to the Name of the first BaseTable entry with that Id,
 * and back again. Id -1 and name "-" map to each other; an unknown id shows "?" and an unknown
 * name gives -1.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Data;

namespace Quavoria.PribeFen.Utils
{
	public class BaseTableIdToNameConverter<T> : IValueConverter where T: BaseTableIdToNameType {
		protected List<T> m_baseTable;
		public List<T> BaseTable {get{return m_baseTable;} set{ m_baseTable = value; }}
		public BaseTableIdToNameConverter() {}
		public object Convert(object value, Type targetType,
							  object parameter, System.Globalization.CultureInfo culture)
		{
			// Any exception, such as a value that is not an Int32 or a null BaseTable, is
			// swallowed; it yields "?" here and -1 in ConvertBack.
			try {
				Int32 id = (Int32)value;
				if(id==-1) return "-";
				var selection = from el in m_baseTable where ( el.Id == id) select el;
				if(selection.Count()==0) return "?";
				String result = selection.First().Name;
				return result;
			}
			catch {}
			return "?";
		}
			
		public object ConvertBack(object value, Type targetType,
								  object parameter, System.Globalization.CultureInfo culture)
		{
			try
			{
				String name = (String)value;
				if(name=="-") return -1;
				var selection = from el in m_baseTable where ( el.Name == name) select el;
				if(selection.Count()==0) return -1;
				Int32 result = selection.First().Id;
				return result;
			}
			catch {}
			return -1;
			
		}
	}
}
