/*
 * Edits a shared activation view model that is handed in by Bind, which has to run before the
 * window is shown because every handler, including the one on activation, dereferences it. Each
 * activation and each file action refreshes the file label, the Revert and Cancel buttons and the
 * auto-save box from that model. Apply and OK copy the auto-save choice, save when it is set and
 * send an apply action to the callback. Cancel reloads the saved file and sends a revert action.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Quavoria.PribeFen.DecoderSettings
{
    public partial class ActivationEditorDlg : Window
    {
        DbcXmlViewModel m_activationVm;
        DbcXmlController.OnControlActionDelegate m_onControlAction;

        public ActivationEditorDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The Activation is shared between all DecoderSettings forms of the same type - so only 1 at a time
        /// </summary>
        public void Bind(DbcXmlViewModel activationVm, DbcXmlController.OnControlActionDelegate onControlAction)
        {
            m_activationVm = activationVm;
            m_onControlAction = onControlAction;

            EditActivationList.Bind(activationVm);
        }

        private void Window_Activated(object sender, System.EventArgs e)
        {
            DisplayStatus();
        }

        private void DisplayStatus()
        {
            // A reload needs both a file name and content that has been read, so without them
            // Revert and Cancel are disabled and the label prompts for a file.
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
            // The stored auto-save value is always shown, but it can only be changed for
            // file-based settings.
            AutoSaveCheck.IsEnabled = m_activationVm.IsFileBased;
        }

        private void OkBtn_Click(object sender, RoutedEventArgs e)
        {
            // The checkbox is not three-state and is set from a bool, so IsChecked has a value
            // here.
            m_activationVm.AutoSaveFile = AutoSaveCheck.IsChecked.Value;
            if (m_activationVm.AutoSaveFile)
                m_activationVm.SaveSettings();

            if (m_onControlAction != null)  // settings were changed - apply changes in the decoder code e.g. by applying decoder filter - don't even ask if they were changed
                m_onControlAction(DbcXmlController.eControlAction.ApplySettingsToDecoder);

            Close();
        }

        private void ApplyBtn_Click(object sender, RoutedEventArgs e)
        {
            m_activationVm.AutoSaveFile = AutoSaveCheck.IsChecked.Value;
            if (m_activationVm.AutoSaveFile)
                m_activationVm.SaveSettings();

            // Refreshes the label and buttons, because unlike OK the dialog stays open after
            // Apply.
            DisplayStatus();

            if (m_onControlAction != null)  // settings were changed - apply changes in the decoder code e.g. by applying decoder filter - don't even ask if they were changed
                m_onControlAction(DbcXmlController.eControlAction.ApplySettingsToDecoder);
        }

        private void CancelBtn_Click(object sender, RoutedEventArgs e)  // backup to saved configuration - file or database
        {
            // Settings that are not file based skip the reload, and the callback alone handles the
            // revert.
            if (m_activationVm.IsFileBased)
            {
                m_activationVm.ReadDbcFile();  // overwrite current memory setting (but NOT the file yet!) with the saved file
                m_activationVm.AnalyzeDbcFile();
            }

            if (m_onControlAction != null)  // revert back to original configuration
                m_onControlAction(DbcXmlController.eControlAction.RevertBack);

            Close();
        }

        private void ActivationFileBrowse_Click(object sender, RoutedEventArgs e)
        {
            // Each step returns on failure and leaves the display as it was, and AnalyzeDbcFile
            // runs only after a successful read.
            if (!m_activationVm.AskForDbcFile()) return;
            
            if (!m_activationVm.ReadDbcFile()) return;

            m_activationVm.AnalyzeDbcFile();

            DisplayStatus();
        }

        private void RevertBtn_Click(object sender, RoutedEventArgs e)
        {
            // Reads the file that is already named again, which overwrites the edits held in
            // memory.
            if (!m_activationVm.ReadDbcFile()) return;

            m_activationVm.AnalyzeDbcFile();

            DisplayStatus();
        }
    }
}
