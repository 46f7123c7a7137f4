using System.Windows;

namespace CanSnoop
{
  /// <summary>
  /// Interaktionslogik für App.xaml
  /// </summary>
  public partial class App : Application
  {
  }
}
