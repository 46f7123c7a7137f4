/*
 * Converts between an enum value and its entry in an EnumComboList, so a ComboBox's SelectedItem
 * can bind to an enum property.
 */
#region using

using System;
using System.Globalization;
using System.Windows.Data;
using Quavoria.WpfTools.Tools;

#endregion

namespace Quavoria.WpfTools.Tools
{
  public class EnumComboTypeConverter<E> : IValueConverter
  {
    protected EnumComboList<E> m_comboContentList;

    public EnumComboTypeConverter(EnumComboList<E> comboContentList)
    {
      m_comboContentList = comboContentList;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      try
      {
        // A value that is not an E makes the cast throw, and the result is then null. A value that
        // has no entry also gives null.
        ComboEnumType<E> cet = m_comboContentList.Find((E)value);
        return cet;
      }
      catch
      {
        return null;
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      return ((ComboEnumType<E>)value).Enum;
    }

  }
}
