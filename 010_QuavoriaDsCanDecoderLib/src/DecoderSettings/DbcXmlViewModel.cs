/*
 * Holds the loaded XML element and turns it into the SignalEntries collection that the editor grid
 * binds to. Content comes either from the file reader through ReadDbcFile, which marks the model
 * as file based, or from a string through SetDbcXmlContent, which does not. AnalyzeDbcFile must
 * then run to rebuild the entries. SaveSettings writes the current element back under the same
 * file name. Parse and attribute errors go to the attached handler with type 3, or to UiMessage
 * when no handler is attached.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;
using Quavoria.DsCanDecoderLib.Utils;
using Quavoria.IO;
using Quavoria.Project;

#endregion

namespace Quavoria.DsCanDecoderLib.DecoderSettings
{
    public class DbcXmlViewModel
    {
        public delegate void ErrorMessageHandler(string message, int type);

        private   string          m_instanceName;
        private   XmlFileReader   m_dbcFile;
        private   XElement        m_dbcContent;
        private   bool            m_isFileBased;
        private   bool            m_autoSaveFile;
        private   List<AppSignal> m_applicationSignals;
        private ErrorMessageHandler m_errorMessageHandler;

        public XElement XmlDbcContent
        {
            get { return m_dbcContent; }
        }

        public List<AppSignal> ApplicationSignals
        {
            get { return m_applicationSignals; }
            set
            {
                m_applicationSignals = value;
                // The same list also becomes the table of Converters.AppSignalIdNameConverter, so
                // the converter resolves ids against exactly the signals offered here.
                Converters.AppSignalIdNameConverter.BaseTable = value;
            }
        }

        public ObservableCollection<SignalEntry> SignalEntries { get; set; }

        public string DbcFileName
        {
            get { return m_dbcFile.FileName.Name; }
        }

        public bool IsFileBased
        {
            get { return m_isFileBased; }
        }

        public bool AutoSaveFile
        {
            get { return m_autoSaveFile; }
            set { m_autoSaveFile = value; }
        }

        // For backwards compatibility, old constructor uses UiMessage.
        public void AttachErrorMessageHandler(ErrorMessageHandler handler)
        {
            m_errorMessageHandler = handler;
        }

        public DbcXmlViewModel(string instanceName)
        {
            m_instanceName = instanceName;
            SignalEntries = new ObservableCollection<SignalEntry>();
            m_dbcFile = new XmlFileReader(m_instanceName + "FileReader");
            m_dbcFile.FileName.Filter = "Dbc Activation Xml file (*.xml)|*.xml";
            // Nothing is loaded yet. IsFileBased becomes true only after ReadDbcFile returns
            // content, and auto save starts switched on.
            m_isFileBased = false;
            m_autoSaveFile = true;
        }

        public bool AskForDbcFile()
        {
            return m_dbcFile.FileName.Browse();
        }

        public bool SetFileName(string fileName)
        {
            m_dbcFile.FileName.Name = fileName;
            return ReadDbcFile();
        }

        public string GetFileName()
        {
            return DbcFileName;
        }

        public bool SetDbcXmlContent(string content)
        {
            // This flag is cleared before parsing, so even a failed string load leaves the model
            // not file based. On failure, m_dbcContent keeps its previous element.
            m_isFileBased = false;
            try
            {
                var nvv = XDocument.Parse(content);
                m_dbcContent = nvv.Root;
            }
            catch (Exception ee)
            {
                // For backwards compatibility
                if (m_errorMessageHandler != null)
                    m_errorMessageHandler("SetDbcXmlContent has incorrect content: " + ee.ToString(), 3 /* Error */);
                else
                    UiMessage.Display("SetDbcXmlContent has incorrect content: " + ee.ToString(), UiMessage.eType.Error);
                return false;
            }
            return true;
        }

        public string GetDbcXmlContent()
        {
            return m_dbcContent != null ? m_dbcContent.ToString() : string.Empty;
        }

        public void SaveSettings()
        {
            m_dbcFile.FileName.Serialize();
            WriteDbcFile();
        }

        public bool WriteDbcFile()
        {
            // Without a file name nothing is written and the result is false. Otherwise a new
            // writer sends the whole current element to that file.
            if (string.IsNullOrEmpty(m_dbcFile.FileName.Name))
                return false;

            var fw = new XmlFileWriter(m_instanceName + "FileWriter");
            fw.FileName.Name = m_dbcFile.FileName.Name;
            return fw.Write(m_dbcContent);
        }

        public bool ReadDbcFile()
        {
            m_dbcContent = m_dbcFile.Read();
            // A failed read also sets m_dbcContent to null, so a later AnalyzeDbcFile returns
            // false and leaves the old entries in place.
            m_isFileBased = m_dbcContent != null;
            return m_isFileBased;
        }

        public bool AnalyzeDbcFile()
        {
            if (m_dbcContent == null)
                return false;

            // Entries are rebuilt from scratch, so analyzing again after new application signals
            // are set does not duplicate rows.
            SignalEntries.Clear();

            return ExtractMessages();
        }

        protected bool ExtractMessages()
        {
            // Each message is handled on its own: an error in one sets the result to false, but
            // the loop goes on with the rest.
            bool success = true;

            var msgNodes = from nodes in m_dbcContent.Elements("Message")
                           select nodes;
            foreach (var msg in msgNodes)
            {
                string msgName = "Unknown";
                try
                {
                    // A unique string id
                    msgName = (string) msg.Attribute("Name");
                    if (msgName == null)
                        throw new Exception(string.Format("In {0}: Message [{1}]: no message name. {2}", "ActivationVM", "unknown", msg.ToString()));
                    // A 32 bit CAN identifier number.
                    var canId = (uint?) msg.Attribute("CanId");
                    if (canId == null)
                        throw new Exception(string.Format("In {0}: Message [{1}]: no CanId. {2}", "ActivationVM", msgName, msg.ToString()));
                    // Because canId is unsigned, this test can only fail when it is 0.
                    if (canId <= 0)
                        throw new Exception(string.Format("In {0}: Message [{1}]: CanId equal or less than 0: {2}  {3}", "ActivationVM", msgName, canId, msg.ToString()));
                    int emsCanId = 0;
                    // Values above 0x7FFFFFFF have their top bit cleared so they fit in an int.
                    // For example, 0x80000123 becomes 0x123, while 0x123 passes through unchanged.
                    if (canId > 0x7FFFFFFF)
                        emsCanId = (int) (canId & 0x7FFFFFFF);
                    else
                        emsCanId = (int) canId;

                    var sigNodes = from nodes in msg.Elements("Signal")
                                   select nodes;
                    // A missing attribute reads as null and passes these tests. Only signals
                    // explicitly marked MuxSwitch, or named AnswerType or ByteCount, are left out.
                    var filtered = from fs in sigNodes
                                   where (string) fs.Attribute("MuxType") != "MuxSwitch" &&
                                         (string) fs.Attribute("Name") != "AnswerType" &&
                                         (string) fs.Attribute("Name") != "ByteCount"
                                   select fs;

                    // If a SignalEntry constructor throws, the entries already added for this
                    // message stay in the collection.
                    foreach (var sig in filtered)
                    {
                        var sigEntry = new SignalEntry(emsCanId, msgName, sig);
                        SignalEntries.Add(sigEntry);
                    }
                }
                catch (Exception ee)
                {
                    if (m_errorMessageHandler != null)
                        m_errorMessageHandler("Message named " + msgName + " has incorrect Attributes: " + ee.ToString(), 3 /* Error */);
                    else
                        UiMessage.Display("Message named " + msgName + " has incorrect Attributes: " + ee.ToString(), UiMessage.eType.Error);
                    success = false;
                }
            }
            return success;
        }
    }
}
