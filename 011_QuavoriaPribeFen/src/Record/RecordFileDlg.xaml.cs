/*
 * Shows the view model's log file name and turns OK and Cancel into SaveSettings or RevertBack
 * actions on the callback, then closes the window. Bind must run before the window is used, since
 * it sets the view model that the display and browse handlers read without a null check.
 */
using System.Windows;
using System.Windows.Controls;

namespace Quavoria.PribeFen.Record
{
    /// <summary>
    /// Interaction logic for RecordFileDlg.xaml
    /// </summary>
    public partial class RecordFileDlg : Window
    {
        RecordViewModel m_recordViewModel;
        RecordController.OnControlActionDelegate m_onControlAction;

        public RecordFileDlg()
        {
            InitializeComponent();
        }

        public void Bind(RecordViewModel playBackViewModel, RecordController.OnControlActionDelegate onControlAction)
        {
            m_recordViewModel = playBackViewModel;
            m_onControlAction = onControlAction;
            DisplayStatus();
        }

        /// <summary>
        /// OK stays disabled until the view model holds a non-empty file name, so settings cannot
        /// be saved without a file; Cancel is always available.
        /// </summary>
        private void DisplayStatus()
        {
            if (!string.IsNullOrEmpty(m_recordViewModel.LogFileName))
            {
                LogFileName.Text = m_recordViewModel.LogFileName;
                OkBtn.IsEnabled = true;
                CancelBtn.IsEnabled = true;
            }
            else
            {
                LogFileName.Text = "Select file for recording";
                OkBtn.IsEnabled = false;
                CancelBtn.IsEnabled = true;
            }
        }

        private void OkBtn_Click(object sender, RoutedEventArgs e)
        {
            if (m_onControlAction != null)
                m_onControlAction(RecordController.eControlAction.SaveSettings);

            this.Close();
        }

        private void CancelBtn_Click(object sender, RoutedEventArgs e)
        {
            if (m_onControlAction != null)
                m_onControlAction(RecordController.eControlAction.RevertBack);

            this.Close();
        }

        /// <summary>
        /// The view model picks the new file, then the display is refreshed so the name and OK
        /// state match it.
        /// </summary>
        private void LogFileBrowse_Click(object sender, RoutedEventArgs e)
        {
            m_recordViewModel.ChangeLogFile();
            DisplayStatus();
        }
    }
}
