/*
 * Connects a button-bar user control and a playback file dialog to a view model that replays a CAN
 * log. The constructor creates the view model and the control, adds the control to the given panel
 * and binds it to OnControlAction. The file dialog is bound to the same method, so every button
 * and dialog action arrives through that one switch. Playback runs synchronously inside the
 * switch, between two notifications to the optional owner callback.
 */
using System.Windows.Controls;

using Quavoria.IO;
using Quavoria.PribeFen.Utils;

namespace Quavoria.PribeFen.Playback
{
    public class PlaybackController
    {
        public delegate void OnControlActionDelegate(eControlAction action);
        public delegate void OnPlaybackActionDelegate(ePlaybackAction action);

        public enum eControlAction
        {
            DoPlayback,
            SaveSettings,
            RevertBack,
            OpenFileDlg
        }
        
        public enum ePlaybackAction
        {
            StartPlayback,
            PlaybackEnded,
            /// <summary>
            /// The aliases share values, so the enum has only two distinct values: Playing,
            /// PlaybackOn and StartPlayback are equal, as are Idle, PlaybackOff and PlaybackEnded.
            /// </summary>
            Playing = StartPlayback,
            PlaybackOn = StartPlayback,
            Idle = PlaybackEnded,
            PlaybackOff = PlaybackEnded
        }

        private PlaybackViewModel m_playbackViewModel;
        private string m_instanceName;
        private PlaybackControlUC m_playbackControlUC;
        /// <summary>
        /// Optional owner callback; null is allowed and both call sites check for it.
        /// </summary>
        protected OnPlaybackActionDelegate m_onPlayBackActionCb;

        /// <summary>
        /// The Controller creates and owns
        /// - a viewmodel
        /// - a button bar user control
        /// 
        /// The view model creates and owns
        /// - a log file reader
        /// </summary>
        /// <param name="playbackPanel"></param>
        /// <param name="instanceName"></param>
        /// <param name="externalProcessMessage"></param>
        /// <param name="onPlayBackActionCb"></param>
        public PlaybackController(StackPanel playbackPanel, string instanceName, CanReadLogFile.ProcessCanMessageCb externalProcessMessage, OnPlaybackActionDelegate onPlayBackActionCb)
        {
            m_instanceName = instanceName;
            // The view model name is built from the instance name, e.g. "Main" gives
            // "Main_ViewModel".
            m_playbackViewModel = new PlaybackViewModel(instanceName + "_ViewModel", externalProcessMessage);
            m_playbackControlUC = new PlaybackControlUC();
            playbackPanel.Children.Add(m_playbackControlUC);
            m_playbackControlUC.Bind(new OnControlActionDelegate(OnControlAction));
            m_onPlayBackActionCb = onPlayBackActionCb;
        }
        protected void OpenPlaybackFileDlg()
        {
            PlaybackFileDlg dlg = new PlaybackFileDlg();
            // The dialog shares the controller's view model and reports its actions back through
            // OnControlAction.
            dlg.Bind(m_playbackViewModel, new OnControlActionDelegate(OnControlAction));
            dlg.ShowDialog();
        }
        public void OnControlAction(PlaybackController.eControlAction action)
        {
            switch (action)
            {
                case eControlAction.DoPlayback:
                    // StartPlayback is sent before Playback runs and PlaybackEnded only after it
                    // returns; if Playback throws, PlaybackEnded is not sent.
                    if (m_onPlayBackActionCb != null) m_onPlayBackActionCb(ePlaybackAction.StartPlayback);
                    m_playbackViewModel.Playback();
                    if (m_onPlayBackActionCb != null) m_onPlayBackActionCb(ePlaybackAction.PlaybackEnded);
                    break;
                case eControlAction.SaveSettings:
                    m_playbackViewModel.SaveSettings();
                    break;
                case eControlAction.RevertBack:
                    m_playbackViewModel.RevertBack();
                    break;
                case eControlAction.OpenFileDlg:
                    OpenPlaybackFileDlg();
                    break;
            }
        }
    }
}
