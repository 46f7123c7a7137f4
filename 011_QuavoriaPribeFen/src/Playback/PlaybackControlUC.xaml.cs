/*
 * Turns the two button clicks into control actions and passes them to the callback given to Bind.
 * Until Bind is called, a click only changes the playback button's label.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Quavoria.PribeFen.Playback
{
	public partial class PlaybackControlUC : UserControl
	{
		private PlaybackController.OnControlActionDelegate m_onControlAction;

		public PlaybackControlUC()
		{
			InitializeComponent();
		}

		public void Bind(PlaybackController.OnControlActionDelegate onControlAction)
		{
			m_onControlAction = onControlAction;
		}

		void PlaybackBtn_Click(object sender, RoutedEventArgs e)
		{
			Button button = (Button)sender;
			button.Content = "Playing";
			// The callback runs before the label is set back, so "Playing" stays until it returns.
			Dispatcher.BeginInvoke(DispatcherPriority.Background, new Action(() =>
			{
				if (m_onControlAction != null)
					m_onControlAction(PlaybackController.eControlAction.DoPlayback);
				button.Content = "Playback";
			}));
		}

		void OpenFileDlgBtn_Click(object sender, RoutedEventArgs e)
		{
			if (m_onControlAction != null)
				m_onControlAction(PlaybackController.eControlAction.OpenFileDlg);
		}
	}
}
