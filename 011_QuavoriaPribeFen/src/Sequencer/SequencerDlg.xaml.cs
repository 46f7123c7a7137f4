/*
 * Shows the chosen sequence file and passes each button press to the bound callback as a control
 * action. Bind must run before any button is used, because DisplayStatus and Browse read the model
 * it stores. Browse asks the model to change its file, refreshes the display and then reports an
 * update. OK and Cancel report save or revert and then close the window.
 */
using System.Windows;
using System.Windows.Controls;

namespace Quavoria.PribeFen.Sequencer
{
    public partial class SequencerDlg : Window
    {
        SequencerModel m_sequencerModel;
        SequencerController.OnControlActionDelegate m_onControlAction;

        public SequencerDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refreshes the display straight away, so the OK button's state matches the model's file
        /// as soon as it is bound.
        /// </summary>
        public void Bind(SequencerModel sequencerModel, SequencerController.OnControlActionDelegate onControlAction)
        {
            m_sequencerModel = sequencerModel;
            m_onControlAction = onControlAction;
            DisplayStatus();
        }

        private void CancelBtn_Click(object sender, RoutedEventArgs e)
        {
            // The callback is optional; with none bound, the button only closes the window.
            if(m_onControlAction != null)
                m_onControlAction(SequencerController.eControlAction.RevertBack);
            this.Close();
        }

        private void OkBtn_Click(object sender, RoutedEventArgs e)
        {
            if(m_onControlAction != null)
                m_onControlAction(SequencerController.eControlAction.SaveSettings);
            this.Close();
        }

        private void FileBrowse_Click(object sender, RoutedEventArgs e)
        {
            m_sequencerModel.ChangeSequencerFile();
            DisplayStatus();
            if (m_onControlAction != null)
                m_onControlAction(SequencerController.eControlAction.SequencerUpdated);
        }

        /// <summary>
        /// OK is enabled only when the model has a non-empty file name. Cancel stays enabled either
        /// way, so the dialog can always be dismissed.
        /// </summary>
        private void DisplayStatus()
        {
            if (!string.IsNullOrEmpty(m_sequencerModel.SequencerFileName))
            {
                FileName.Text = m_sequencerModel.SequencerFileName;
                OkBtn.IsEnabled = true;
                CancelBtn.IsEnabled = true;
            }
            else
            {
                FileName.Text = "Select file to edit";
                OkBtn.IsEnabled = false;
                CancelBtn.IsEnabled = true;
            }
        }

        /// <summary>
        /// Unlike OK and Cancel, Start leaves the dialog open.
        /// </summary>
        private void StartAction_Click(object sender, RoutedEventArgs e)
        {
            if (m_onControlAction != null)
                m_onControlAction(SequencerController.eControlAction.StartAction);
        }
    }
}
