/*
 * Shows a description view model by making it the data source of the DataContainer grid, which
 * reads from whichever model Bind last received.
 */
using Quavoria.CanIf;
using Quavoria.Dbc;
using System.Windows;
using System.Windows.Controls;
using Quavoria.PribeFen.Metadata;
using Quavoria.Dbc.Xml.Descriptions;
using Amp.Dbc;
using Quavoria.Ds;
using Quavoria.Dbc.Xml;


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
