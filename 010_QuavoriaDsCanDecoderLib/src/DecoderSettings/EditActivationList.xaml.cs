/*
 * Hosts the signal grid. Bind puts the view model on the inner DataContainer grid, from which the
 * XAML binds SignalEntries and ApplicationSignals.
 */
#region

using System.Windows.Controls;

#endregion

namespace Quavoria.DsCanDecoderLib.DecoderSettings
{
    /// <summary>
    ///   Edit activation list user control
    /// </summary>
    public partial class EditActivationList : UserControl
    {
        #region Constructors

        public EditActivationList()
        {
            InitializeComponent();
        }

        public void Bind( DbcXmlViewModel avm)
        {
            DataContainer.DataContext = avm;
        }

        #endregion
    }
}
