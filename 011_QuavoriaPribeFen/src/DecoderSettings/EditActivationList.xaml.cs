/*
 * Shows a description view model by making it the data source of the DataContainer grid, which
 * reads from whichever model Bind last received.
 */
using System.Windows;
using System.Windows.Controls;


namespace Quavoria.PribeFen.DecoderSettings
{
    /// <summary>
    /// Interaction logic for EditActivationList.xaml
    /// </summary>
    public partial class EditActivationList : UserControl
    {
        public EditActivationList()
        {
            InitializeComponent();
        }

        public void Bind(DbcXmlViewModel avm)
        {
            // Only the grid gets the model, so the control's own DataContext still comes from its
            // parent.
            DataContainer.DataContext = avm;
        }
    }
}
