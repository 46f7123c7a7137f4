/*
 * Shows the view model's log file name and lets the user browse for another. OK is reported to the
 * callback as SaveSettings and Cancel as RevertBack, then the dialog closes. Bind must run before
 * the dialog is shown, because DisplayStatus and browsing read the view model without a null
 * check.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace Quavoria.PribeFen.Playback
{
	public partial class PlaybackFileDlg : Window
	{
		PlaybackViewModel m_playBackViewModel;
		PlaybackController.OnControlActionDelegate m_onControlAction;

		public PlaybackFileDlg()
		{
			InitializeComponent();
		}

		public void Bind(PlaybackViewModel playBackViewModel, PlaybackController.OnControlActionDelegate onControlAction)
		{
			m_playBackViewModel = playBackViewModel;
			m_onControlAction = onControlAction;
			DisplayStatus();
		}

		private void DisplayStatus()
		{
			// When no file is chosen, OK is disabled, so the user can only cancel and revert.
			if (!String.IsNullOrEmpty(m_playBackViewModel.LogFileName))
			{
				LogFileName.Text = m_playBackViewModel.LogFileName;
				OkBtn.IsEnabled = true;
				CancelBtn.IsEnabled = true;
			}
			else
			{
				LogFileName.Text = "Select file to edit";
				OkBtn.IsEnabled = false;
				CancelBtn.IsEnabled = true;
			}
		}

		void OkBtn_Click(object sender, RoutedEventArgs e)
		{
			if (m_onControlAction != null)
				m_onControlAction(PlaybackController.eControlAction.SaveSettings);
			Close();
		}

		void CancelBtn_Click(object sender, RoutedEventArgs e)
		{
			if (m_onControlAction != null)
				m_onControlAction(PlaybackController.eControlAction.RevertBack);
			Close();
		}

		void LogFileBrowse_Click(object sender, RoutedEventArgs e)
		{
			m_playBackViewModel.ChangeLogFile();
			DisplayStatus();
		}
	}
}
