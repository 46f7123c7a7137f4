/*
 * Connects a record control panel to a CAN log file. The constructor adds the control to the given
 * panel and routes its button actions through OnControlAction, which opens or closes the view
 * model's log file and toggles the writing flag. RecordMessage writes incoming CAN messages to
 * that file only while the flag is set. The start and end of a recording are reported to the
 * callback passed in.
 */
using System.Linq;
using System.Windows.Controls;
using System.Windows;

using Quavoria.PribeFen;
using DsCanDriverShell;
using System.Windows.Interop;


namespace Quavoria.PribeFen.Record
{
    public class RecordController
    {

        public enum eControlAction {
            StartRecord,
            EndRecord,
            SaveSettings,
            RevertBack,
            OpenFileDlg
        };


        public enum eRecordAction
        {
            StartRecord,
            RecordEnded
        }


        public delegate void OnControlActionDelegate(eControlAction action);
        public delegate void OnRecordActionDelegate(eRecordAction action);


        RecordViewModel m_recordViewModel;
        string m_instanceName;
        RecordControlUC m_recordControlUC;
        protected OnRecordActionDelegate m_onRecordActionCb;
        bool m_isWriting;

        /// <summary>
        /// onPlayBackActionCb may be null; each place that invokes it checks for null first.
        /// </summary>
        public RecordController(StackPanel recordPanel, string instanceName, OnRecordActionDelegate onPlayBackActionCb)
        {
            m_instanceName = instanceName;    
            m_recordViewModel = new RecordViewModel(instanceName + "_ViewModel");
            m_recordControlUC = new RecordControlUC();
            recordPanel.Children.Add(m_recordControlUC);

            // bind the click events of the play back control panel
            m_recordControlUC.Bind(OnControlAction);

            m_onRecordActionCb = onPlayBackActionCb;
            m_isWriting = false;


        }



        /// <summary>
        /// ShowDialog blocks until the dialog closes; the dialog shares this controller's view
        /// model and action handler, so its actions also land in OnControlAction.
        /// </summary>
        protected void OpenRecordFileDlg()
        {
            RecordFileDlg dlg = new RecordFileDlg();
            
            dlg.Bind(m_recordViewModel, OnControlAction);
            dlg.ShowDialog();
 
        }


        // get an access to all can messages from the can driver
        public bool RecordMessage(CanMessage cm)
        {
            // Messages arriving before a successful StartRecord or after EndRecord are dropped,
            // and false is returned in every case, so the caller never treats a message as
            // consumed here.
            if (!m_isWriting)
                return false;

            m_recordViewModel.LogFile.LogCanMessage(cm);

            // give other CanReceivers the chance to register, too
            return false;
        }

        public void OnControlAction(eControlAction action)
        {
            switch (action)
            {
                // If OpenWrite fails, neither the callback nor the writing flag changes, so
                // recording stays off.
                case eControlAction.StartRecord:
                    // set the write pointer
                    if(!m_recordViewModel.LogFile.OpenWrite())
                        return;

                    if(m_onRecordActionCb != null)
                        m_onRecordActionCb(eRecordAction.StartRecord);

                    // Set after the callback, so messages arriving while the callback runs are not
                    // logged.
                    m_isWriting = true;

                    break;

              
                case eControlAction.EndRecord:
                    // Cleared before Close so that RecordMessage stops writing before the file is
                    // closed.
                    m_isWriting = false;

                    // close file
                    m_recordViewModel.LogFile.Close();
                    
                    if (m_onRecordActionCb != null)
                        m_onRecordActionCb(eRecordAction.RecordEnded);
                    break;

                case eControlAction.SaveSettings:
                    m_recordViewModel.SaveSettings();
                    break;

                case eControlAction.RevertBack:
                    m_recordViewModel.RevertBack();
                    break;


                case eControlAction.OpenFileDlg:
                    OpenRecordFileDlg();
                    break;


            }

        }

    }
}
