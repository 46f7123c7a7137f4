/*
 * Holds one CAN log file whose name is derived from the instance name, and forwards settings
 * actions to it: reverting, browsing for a new file name and serializing that name.
 */
using Quavoria.PribeFen.Utils;

namespace Quavoria.PribeFen.Record
{
    public class RecordViewModel
    {
        string m_instanceName;
        CanWriteLogFile m_logFile;



        public string LogFileName
        {
            get{ return m_logFile.FileName.Name;}
        }

        public CanWriteLogFile LogFile
        {
            get{ return m_logFile;}
        }



        public RecordViewModel(string instanceName)
        {
            m_instanceName = instanceName;
            m_logFile = new CanWriteLogFile(m_instanceName + "LogReader");
            

        }

        public void RevertBack()
        {
            m_logFile.RevertBack();
 
        }

        public bool ChangeLogFile()
        {
            return m_logFile.FileName.Browse();
        }
        public void SaveSettings()
        {
            m_logFile.FileName.Serialize();
        }


        /// <summary>
        /// Empty; recording goes through LogFile directly.
        /// </summary>
        public void Record()
        {
            
        }



    }
}
