/*
 * Owns one DbcXmlViewModel and is what callers use to reach the settings. They load XML from a
 * file name or a string, supply application signals and open the editor dialog. Each load is
 * followed by AnalyzeDbcFile, which rebuilds the signal list the dialog shows. The dialog reports
 * back through OnControlAction: Apply reaches the decoder callback as the integer 1, and Revert
 * rebuilds the view model. View model errors go to the optional handler, and without one the view
 * model shows them itself.
 */
#region

using System.Collections.Generic;
using System.Xml.Linq;

#endregion

namespace Quavoria.DsCanDecoderLib.DecoderSettings
{
    public class DbcXmlController
    {
        public enum eControlAction
        {
            RevertBack                = 0,
            ApplySettingsToDecoder,
        }

        public delegate void OnControlActionDelegate(eControlAction action);

        public delegate void ErrorMessageHandler(string message, int type);

        /// <summary>
        /// Receives cApplySettingsToDecoder; when it is null, apply requests are dropped.
        /// </summary>
        protected OnDecoderActionDelegate m_decoderAction;

        public XElement XmlDbcContent
        {
            get { return m_dbcViewModel.XmlDbcContent; }
        }

        private DbcXmlViewModel   m_dbcViewModel;
        private string            m_instanceName;
        private const int cApplySettingsToDecoder = 1;
        private const int cRevertBack             = 0;
        /// <summary>
        /// Stays null when the two-argument constructor is used.
        /// </summary>
        private ErrorMessageHandler m_errorMessageHandler;

        protected void HandleViewModelErrorMessage(string message, int type)
        {
            // For backwards compatibility
            if (m_errorMessageHandler != null)
                m_errorMessageHandler(message, type);
        }


        public delegate void OnDecoderActionDelegate(int action);


        #region Constructors

        // Deprecated constructor, use the one with messageHandler.
        // For backwards compatibility.
        public DbcXmlController(string instanceName, OnDecoderActionDelegate decoderAction)
        {
            m_instanceName = instanceName;
            m_decoderAction = decoderAction;

            InitViewModel();
        }

        public DbcXmlController(string instanceName, OnDecoderActionDelegate decoderAction, ErrorMessageHandler messageHandler)
        {
            m_instanceName = instanceName;
            m_decoderAction = decoderAction;
            m_errorMessageHandler = messageHandler;

            InitViewModel();
        }
        #endregion

        /// <summary>
        /// Runs from both constructors and on RevertBack, and it replaces m_dbcViewModel, so every
        /// later call goes to the new instance. The file is read but not analyzed, so SignalEntries
        /// stays empty until one of the Set methods or RevertBack analyzes it.
        /// </summary>
        private void InitViewModel()
        {
            m_dbcViewModel = new DbcXmlViewModel(m_instanceName);
            // For backwards compatibility
            if (m_errorMessageHandler != null)
                m_dbcViewModel.AttachErrorMessageHandler(new DbcXmlViewModel.ErrorMessageHandler(HandleViewModelErrorMessage));
            m_dbcViewModel.ReadDbcFile();
        }

        public bool AutoSaveFile
        {
            get { return m_dbcViewModel.AutoSaveFile; }
            set { m_dbcViewModel.AutoSaveFile = value; }
        }

        public void ChangeSettings()
        {
            var editorDlg = new ActivationEditorDlg();
            // OnControlAction is handed to the dialog so its buttons can request apply or revert;
            // ShowDialog blocks until the dialog closes.
            editorDlg.Bind(m_dbcViewModel, OnControlAction);
            editorDlg.ShowDialog();
        }

        public void OnControlAction(eControlAction action)
        {
            switch (action)
            {
                case eControlAction.ApplySettingsToDecoder:
                    if (m_decoderAction != null)
                        m_decoderAction(cApplySettingsToDecoder);
                    break;

                case eControlAction.RevertBack:
                    // Builds a fresh view model the same way the constructors do, rereading the
                    // file and attaching the handler again if one was given. It keeps the
                    // application signals and content loaded from a string, and is analyzed again.
                    DbcXmlViewModel reverted = m_dbcViewModel;
                    InitViewModel();
                    if (reverted.ApplicationSignals != null)
                        m_dbcViewModel.ApplicationSignals = reverted.ApplicationSignals;
                    if (!reverted.IsFileBased && reverted.XmlDbcContent != null)
                        m_dbcViewModel.SetDbcXmlContent(reverted.GetDbcXmlContent());
                    m_dbcViewModel.AnalyzeDbcFile();
                    break;
            }
        }

        // This will also attempt to parse the DBC file.
        public bool SetFileName(string fileName)
        {
            if (m_dbcViewModel.SetFileName(fileName) == false)
                return false;
            return m_dbcViewModel.AnalyzeDbcFile();
        }

        // This just retrieves the file name, it does not read or parse it.
        // For that just use ChangeSettings, or call SetFileName again.
        public string GetFileName()
        {
            return m_dbcViewModel.GetFileName ();
        }

        // This will also attempt to parse the DBC content.
        public bool SetDbcXmlContent(string content)
        {
            if (m_dbcViewModel.SetDbcXmlContent(content) == false)
                return false;
            return m_dbcViewModel.AnalyzeDbcFile();
        }

        // This just retrieves the content, it does not parse it.
        // For that just use ChangeSettings, or call SetDbcXmlContent again.
        public string GetDbcXmlContent()
        {
            return m_dbcViewModel.GetDbcXmlContent();
        }

        public void SetApplicationSignals(List<AppSignal> appSignalList)
        {
            // The caller's own list gains an entry at index 0 with id -1 and name "-", the pair
            // the id/name converter treats as no selection.
            appSignalList.Insert(0, new AppSignal(-1, "-", ""));
            m_dbcViewModel.ApplicationSignals = appSignalList;
            // In case this set comes after the dbcFile has been parsed.
            // We need to re-analyse it so the AppSignal assignments are done.
            // It does not hurt to re-analyse on a re-config either, in case
            // the previous version did not correctly resolve the names used.
            m_dbcViewModel.AnalyzeDbcFile();
        }
    }
}
