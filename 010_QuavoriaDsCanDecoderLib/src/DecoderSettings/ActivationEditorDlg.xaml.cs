/*
 * A modal editor over one DbcXmlViewModel. Bind must run before the window is shown, because every
 * activation refreshes the status from that model. OK and Apply copy the auto save choice into the
 * model, save when it is set, and ask the controller to apply the settings. Revert, and Cancel for
 * file-based content, reread the file and rebuild the entries.
 */
#region

using System;
using System.Windows;

#endregion

namespace Quavoria.DsCanDecoderLib.DecoderSettings
{
    /// <summary>
    ///   Interaction logic for EditorDlg.xaml
    /// </summary>
    public partial class ActivationEditorDlg : Window
    {
        private DbcXmlViewModel m_activationVm;
        private DbcXmlController.OnControlActionDelegate m_onControlAction;

        public ActivationEditorDlg()
        {
            InitializeComponent();
        }

        public void Bind(DbcXmlViewModel activationVm, DbcXmlController.OnControlActionDelegate onControlAction)
        {
            m_activationVm = activationVm;
            m_onControlAction = onControlAction;
            EditActivationList.Bind(activationVm);
        }

        private void Window_Activated(object sender, EventArgs e)
        {
            DisplayStatus();
        }

        private void DisplayStatus()
        {
            // Revert and Cancel are usable only once a file name is set and content is loaded.
            // Auto save can be ticked only when the content came from a file.
            if (!string.IsNullOrEmpty(m_activationVm.DbcFileName) && m_activationVm.XmlDbcContent != null)
            {
                ActivationFileName.Text = m_activationVm.DbcFileName;
                RevertBtn.IsEnabled = true;
                CancelBtn.IsEnabled = true;
            }
            else
            {
                ActivationFileName.Text = "↑ Select DBC/XML file";
                RevertBtn.IsEnabled = false;
                CancelBtn.IsEnabled = false;
            }
            AutoSaveCheck.IsChecked = m_activationVm.AutoSaveFile;
            AutoSaveCheck.IsEnabled = m_activationVm.IsFileBased;
        }

        private void OkBtn_Click(object sender, RoutedEventArgs e)
        {
            m_activationVm.AutoSaveFile = AutoSaveCheck.IsChecked.Value;
            if (m_activationVm.AutoSaveFile)
                m_activationVm.SaveSettings();
            if (m_onControlAction != null)
                m_onControlAction(DbcXmlController.eControlAction.ApplySettingsToDecoder);
            Close();
        }

        private void ApplyBtn_Click(object sender, RoutedEventArgs e)
        {
            m_activationVm.AutoSaveFile = AutoSaveCheck.IsChecked.Value;
            if (m_activationVm.AutoSaveFile)
                m_activationVm.SaveSettings();
            DisplayStatus();
            if (m_onControlAction != null)
                m_onControlAction(DbcXmlController.eControlAction.ApplySettingsToDecoder);
        }

        private void CancelBtn_Click(object sender, RoutedEventArgs e)
        {
            // Rereading drops edits made in the grid, while content loaded from a string is left
            // as it is. The RevertBack that follows also makes the controller build a new view
            // model.
            if (m_activationVm.IsFileBased)
            {
                m_activationVm.ReadDbcFile();
                m_activationVm.AnalyzeDbcFile();
            }
            if (m_onControlAction != null)
                m_onControlAction(DbcXmlController.eControlAction.RevertBack);
            Close();
        }

        private void ActivationFileBrowse_Click(object sender, RoutedEventArgs e)
        {
            // Stops when the user cancels the browse or the chosen file cannot be read. The
            // entries and status change only after a successful read.
            if (!m_activationVm.AskForDbcFile())
                return;
            if (!m_activationVm.ReadDbcFile())
                return;
            m_activationVm.AnalyzeDbcFile();
            DisplayStatus();
        }

        private void RevertBtn_Click(object sender, RoutedEventArgs e)
        {
            if (!m_activationVm.ReadDbcFile())
                return;
            m_activationVm.AnalyzeDbcFile();
            DisplayStatus();
        }
    }
}
