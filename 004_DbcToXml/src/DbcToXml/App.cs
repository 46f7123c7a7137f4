using System.Windows;

namespace DbcToXml {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application {
        
    }
}
