/*
 * Forwards the panel's clicks to a single callback supplied through Bind. The settings button maps
 * to OpenFileDlg, and the record check box maps to StartRecord or EndRecord. Until Bind is called
 * every click is ignored, so the callback decides all effects.
 */
using System.Windows;
using System.Windows.Controls;

namespace Quavoria.PribeFen.Record
{
    /// <summary>
    /// Interaction logic for RecordControlUC.xaml
    /// </summary>
    public partial class RecordControlUC : UserControl
    {
        RecordController.OnControlActionDelegate m_onControlAction;
        
        public RecordControlUC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaces any earlier callback; passing null turns the handlers back into no-ops.
        /// </summary>
        public void Bind(RecordController.OnControlActionDelegate onControlAction)
        {
            m_onControlAction = onControlAction;
        }

        private void RecordBtn_Click(object sender, RoutedEventArgs e)
        {
            (sender as Button).Content = "Recording";

            if (m_onControlAction != null)
                m_onControlAction(RecordController.eControlAction.StartRecord);

            (sender as Button).Content = "Record";
        }

        private void OpenFileDlgBtn_Click(object sender, RoutedEventArgs e)
        {
            if (m_onControlAction != null)
                m_onControlAction(RecordController.eControlAction.OpenFileDlg);
        }

        /// <summary>
        /// Wired to both Checked and Unchecked, so the new IsChecked state picks the action:
        /// ticking starts recording, clearing ends it.
        /// </summary>
        private void RecordActive_Checked(object sender, RoutedEventArgs e)
        {
            if (m_onControlAction == null)
                return;

            if ((sender as CheckBox).IsChecked.Value)
            {
                m_onControlAction(RecordController.eControlAction.StartRecord);
            }
            else
            {
                m_onControlAction(RecordController.eControlAction.EndRecord);
            }
        }
    }
}
