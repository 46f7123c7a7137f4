/*
 * Wraps a CAN log reader for the playback controller. It creates the reader and hands it the
 * callback that receives replayed messages, then forwards revert, save, browse and playback
 * requests to the reader or to its file name object.
 */
using Quavoria.IO;
using Quavoria.PribeFen.Utils;

namespace Quavoria.PribeFen.Playback
{
    /// <summary>
    /// Instantiated by PlaybackController
    /// </summary>
    public class PlaybackViewModel
    {
        // instantiated by controller
        private string m_instanceName;              // identifier
        private CanReadLogFile m_logFile;           // can message provider
        private CanReadLogFile.ProcessCanMessageCb m_externalProcessMessage;    // message proc of receiving entity

        public string LogFileName
        {
            get { return m_logFile.FileName.Name; }
        }

        public PlaybackViewModel(string instanceName, CanReadLogFile.ProcessCanMessageCb externalProcessMessage)
        {
            m_instanceName = instanceName;
            // The reader name chains on, so a view model named "Main_ViewModel" gives
            // "Main_ViewModelLogReader".
            m_logFile = new CanReadLogFile(m_instanceName + "LogReader");
            m_externalProcessMessage = externalProcessMessage;
            m_logFile.ExternalProcessMessage = externalProcessMessage;
        }

        public void RevertBack()
        {
            m_logFile.RevertBack();
        }
        public bool ChangeLogFile()
        {
            bool ret = m_logFile.FileName.Browse();
            return ret;
        }
        public void SaveSettings()
        {
            m_logFile.FileName.Serialize();
        }
        public void Playback()
        {
            // Playback is skipped silently when the reader's file name is null or empty.
            if (!string.IsNullOrEmpty(LogFileName)) m_logFile.Playback();
        }
    }
}
