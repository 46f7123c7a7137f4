/*
 * Turns an icon name into a BitmapImage loaded as a PNG from the application's Images folder.
 * Converting back is not supported.
 */
#region using

using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;

#endregion

namespace Quavoria.WpfTools.Treeview
{
  /// <summary>
  /// Helper class for data binding from icon name to icon image
  /// </summary>
  [ValueConversion(typeof(string), typeof(bool))]
  public class IconToImageConverter : IValueConverter
  {
    /// <summary>
    /// A single shared instance is enough because the converter keeps no state.
    /// </summary>
    public static IconToImageConverter Instance = new IconToImageConverter();

    #region IValueConverter Members

    public object Convert(
      object value,
      Type targetType, object parameter,
      CultureInfo culture)
    {
      try
      {
        Uri uri = new Uri("pack://application:,,,/Images/" + value + ".png");
        BitmapImage image = new BitmapImage(uri);
        return image;
      }
      catch
      {
        return null;
      }
    }

    public object ConvertBack(
      object value,
      Type targetType, object parameter,
      CultureInfo culture)
    {
      throw new NotSupportedException("Cannot convert back");
    }

    #endregion
  }
}
