#region using

using System.Windows;

#endregion

namespace Quavoria.WpfTools.Toolkit
{
  /// <summary>
  /// Interaction logic for SliderOnOffWnd.xaml
  /// </summary>
  public partial class SliderOnOffWnd : Window
  {
    public SliderOnOffWnd()
    {
      InitializeComponent();
    }
  }
}
