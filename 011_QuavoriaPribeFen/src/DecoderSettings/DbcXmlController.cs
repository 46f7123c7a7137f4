/*
 * Owns a DbcXmlViewModel for one named instance and exposes its DBC content to the decoder side.
 * Each constructor creates the view model and reads its file at once. Setting a file name, XML
 * text or the application signal list reloads and re-analyses the content. ChangeSettings opens a
 * modal editor bound to the view model, and its control actions either notify the decoder or
 * replace the view model with a fresh one read from the file.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xaml;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Controls;
using System.Diagnostics;
using Quavoria.IO;
using Quavoria.Project;


namespace Quavoria.PribeFen.DecoderSettings
{
    public class DbcXmlController
    {

        DbcXmlViewModel m_dbcViewModel;

        string m_instanceName;

        /// <summary>
        /// Read by DbcXmlAnalyse; it is the same element the signal entries edit, so activation
        /// changes made in the editor are visible here.
        /// </summary>
        public XElement XmlDbcContent
        {
            get { return m_dbcViewModel.XmlDbcContent; }
        }

        public enum eControlAction
        {
            ApplySettingsToDecoder = 1,
            RevertBack             = 0
        }

        /// <summary>
        /// Integer values handed to the decoder callback, matching the eControlAction numbers.
        /// </summary>
        const int cApplySettingsToDecoder = 1;
        const int cRevertBack             = 0;
        public delegate void OnControlActionDelegate(eControlAction action);
        public delegate void OnDecoderActionDelegate(int action);

        protected OnDecoderActionDelegate m_decoderAction;


        ErrorMessageHandler m_errorMessageHandler;
        public delegate void ErrorMessageHandler(string message, int type);
        protected void HandleViewModelErrorMessage(string message, int type)
        {
            if (m_errorMessageHandler != null) m_errorMessageHandler(message, type);
        }

        public bool AutoSaveFile { 
            get { return m_dbcViewModel.AutoSaveFile; }
            set { m_dbcViewModel.AutoSaveFile = value; }
        }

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

        /// <summary>
        /// Also used to revert: a new view model replaces the old one, starting with no application
        /// signals and empty signal entries until AnalyzeDbcFile runs again.
        /// </summary>
        void InitViewModel()
        {
            m_dbcViewModel = new DbcXmlViewModel(m_instanceName);
            // The forwarding handler is attached only if one was given to the constructor;
            // otherwise the view model falls back to UiMessage.Display.
            if (m_errorMessageHandler != null) m_dbcViewModel.AttachErrorMessageHandler(HandleViewModelErrorMessage);
            m_dbcViewModel.ReadDbcFile();
        }

        public void SetApplicationSignals(List<AppSignal> appSignalList)
        {
            // The caller's list gets a placeholder with id -1 at index 0, the id that marks an
            // unmapped signal, so it can be picked in the editor.
            appSignalList.Insert(0, new AppSignal(-1, "-", ""));
            m_dbcViewModel.ApplicationSignals = appSignalList;

            // update
            m_dbcViewModel.AnalyzeDbcFile();

        }

        public bool SetFileName(string fileName)
        {
            // Loading the file comes first; analysis only runs if the read produced content.
            if (!m_dbcViewModel.SetFileName(fileName)) return false;
            return m_dbcViewModel.AnalyzeDbcFile();; 
            
        }

        public string GetFileName()
        {
            return m_dbcViewModel.GetFileName();
        }

        public bool SetDbcXmlContent(string content)
        {
            // XML text replaces the content and is analysed the same way as a file.
            if (!m_dbcViewModel.SetDbcXmlContent(content)) return false;
            return m_dbcViewModel.AnalyzeDbcFile();; 
        }

        public string GetDbcXmlContent()
        {
            return m_dbcViewModel.GetDbcXmlContent();
        }




        public void ChangeSettings()
        {
             
           
         
                // The dialog receives the view model and the action callback, through which it
                // reports apply or revert.
                ActivationEditorDlg activationEditor = new ActivationEditorDlg();
                activationEditor.Bind(m_dbcViewModel, OnControlAction);

               
                WindowInteropHelper interopHelper = new WindowInteropHelper(activationEditor);
                // Owning the dialog by the process main window keeps it above the host window;
                // ShowDialog then blocks until it closes.
                interopHelper.Owner = Process.GetCurrentProcess().MainWindowHandle;
                activationEditor.ShowDialog();
             

        }

        public void OnControlAction(eControlAction action)
        {
            switch (action)
            {
                // Applying only notifies the decoder with value 1, and only if a decoder callback
                // was given.
                case eControlAction.ApplySettingsToDecoder: if (m_decoderAction != null) m_decoderAction(cApplySettingsToDecoder);
                                                            break;

                // Reverting throws away the current view model and rereads the file.
                case eControlAction.RevertBack: InitViewModel();
                                                break;
            }
        }   
        
        
    }
}
