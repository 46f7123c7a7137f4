/*
 * Loads DBC activation XML from a file or a string and lists its signals for editing.
 * ExtractMessages turns each Message element into SignalEntry objects, leaving out mux switches
 * and the AnswerType and ByteCount signals. Each SignalEntry keeps a reference to its Signal
 * element, and its Active and AppSignalId properties read and write that element's attributes
 * directly. Edits therefore change the loaded tree, which WriteDbcFile saves and DbcXmlAnalyse
 * reads. AppSignal rows feed a shared static converter that resolves application signal ids to
 * names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Collections.ObjectModel;
using Quavoria.IO;
using Quavoria.Project;
using Quavoria.PribeFen.Utils;

namespace Quavoria.PribeFen.DecoderSettings
{
    /// <summary>
    /// Signal entry class, connects SignalEntries with xml attributes
    /// </summary>
    public class SignalEntry
    {
        public int    CanId         { get; set; }
        public string MessageName   { get; set; }
        public string SignalName    { get; set; }
        /// <summary>
        /// The getter needs the attribute to be present, which the constructor guarantees; the
        /// setter writes "True" or "False", which the bool cast reads back.
        /// </summary>
        public bool   Active 
        { 
            get { return (bool) XSignal.Attribute("Active"); } 
            set { XSignal.SetAttributeValue("Active", value.ToString()); }
        }

        /// <summary>
        /// Reads and writes the AppSignalId attribute as text; -1 means no application signal is
        /// mapped.
        /// </summary>
        public int    AppSignalId   
        { 
            get { return (int) XSignal.Attribute("AppSignalId"); }
            set { XSignal.SetAttributeValue("AppSignalId", value.ToString()); }
        }

        /// <summary>
        /// The live Signal element from the loaded content, not a copy, so edits here reach the
        /// document that is saved and analysed.
        /// </summary>
        public XElement XSignal { get; set; }
               
        /// <summary>
        /// Fills in missing attributes so the properties can read them. A signal without Name
        /// throws, and the message extraction reports that and stops for this message.
        /// </summary>
        public SignalEntry(int canId, string messageName, XElement xsignal)
        {
            XSignal = xsignal;
            CanId         = canId;
            MessageName   = messageName;

            string signalName = (string) xsignal.Attribute("Name");
            if (signalName == null) throw new Exception(String.Format("In {0}: Signal [{1}]: No Name. {2}", "ActivationVM", "Unknown", xsignal.ToString()));
            SignalName    = signalName;

            int? appSignalId = (int?) xsignal.Attribute("AppSignalId"); 
            if (appSignalId == null) { appSignalId = -1;
                                      // Defaults are written into the element, so a saved file
                                      // afterwards contains AppSignalId -1 and Active False for
                                      // such signals.
                                      xsignal.Add(new XAttribute("AppSignalId", appSignalId.ToString()));
                                     }

            bool? active = (bool?) xsignal.Attribute ("Active"); 
            if (active == null)   { 
                                  active = false; 
                                  xsignal.Add (new XAttribute("Active", "False"));
                                  }
            // Writing back through the setters normalises the attribute text, e.g. Active "1" is
            // stored as "True".
            Active      = (bool) active;  
            AppSignalId = (int)appSignalId;
        }

    }

    /// <summary>
    /// application signal class 
    /// </summary>

    public class AppSignal : BaseTableIdToNameType
    {
        public string Name { get; set; }
        public int Id { get; set; }
        public int Type { get; set; }
        public string Unit { get; set; }
        public AppSignal(int id, string name, string unit)
        {
            Name = name;
            Id = id;
            Unit = unit;
            // Without an explicit type the entry gets type 8.
            Type = 8;
        }

        public AppSignal(int id, int type, string name, string unit)
        {

           Name = name;
           Id = id;
           Unit = unit;
           Type = type;
        }
    };

    /// <summary>
    /// converter from application signal id to name
    /// </summary>
    public static class Converters
    {
        /// <summary>
        /// One converter shared by every view model; whichever list was set last via
        /// ApplicationSignals is the table used for lookups.
        /// </summary>
        public static BaseTableIdToNameConverter<AppSignal> AppSignalIdNameConverter = new BaseTableIdToNameConverter<AppSignal>();
    }

    /// <summary>
    /// copies signals into observable collection, link to appsignal table
    /// </summary>
    public class DbcXmlViewModel
    {
        public delegate void ErrorMessageHandler(string message, int type);

        string m_instanceName;
        
        XmlFileReader m_dbcFile; // Activation xml file
        XElement      m_dbcContent;  // currently stored Activation values
        bool          m_isFileBased;
        bool          m_autoSaveFile;
        
        // Viewmodel relevant
        
        List<AppSignal>    m_applicationSignals;
        
        public XElement    XmlDbcContent { get { return m_dbcContent; } }

        public List<AppSignal> ApplicationSignals     
        { 
          get { return m_applicationSignals; }
          // Setting the list also repoints the shared converter at it.
          set { m_applicationSignals = value;
                Converters.AppSignalIdNameConverter.BaseTable = value;  
              }
        }

        /// <summary>
        /// Rebuilt by AnalyzeDbcFile; the editor binds to this collection.
        /// </summary>
        public ObservableCollection<SignalEntry> SignalEntries     { get; set; }

        public string DbcFileName                      {  get { return m_dbcFile.FileName.Name; }}
        public bool   IsFileBased                      {  get { return m_isFileBased;}}
        public bool   AutoSaveFile                     {  get { return m_autoSaveFile; }
                                                          set { m_autoSaveFile = value; }
                      }

        ErrorMessageHandler m_errorMessageHandler;
        public void AttachErrorMessageHandler(ErrorMessageHandler handler)
        {
            m_errorMessageHandler = handler;
        }

        /*****************************************************************************************/
        /* the viewmodel                                                                                                                                                                                                                                                                       */
        /*****************************************************************************************/
        public DbcXmlViewModel(string instanceName)
        {
           
           m_instanceName      = instanceName;
           SignalEntries       = new ObservableCollection<SignalEntry>();
          
           // The reader and the later writer are named after the instance; until a file is read
           // the content is not file-based and auto save is on.
           m_dbcFile       = new XmlFileReader(m_instanceName + "FileReader");
           m_dbcFile.FileName.Filter = "Dbc Activation Xml file (*.xml)|*.xml";
           m_isFileBased   = false;
           m_autoSaveFile  = true;
        }

        public bool AskForDbcFile()
        {
           // Lets the user pick a file; the result only reports whether one was chosen and nothing
           // is read here.
           return m_dbcFile.FileName.Browse();
        }

        /*****************************************************************************************/
        public bool SetFileName(string fileName)
        {
            // Setting the name reads the file straight away; the return value is whether content
            // was obtained.
            m_dbcFile.FileName.Name = fileName;         
            return ReadDbcFile();
        }

        /*****************************************************************************************/
        public string GetFileName()
        {
            return DbcFileName;
        }

        /*****************************************************************************************/
        public bool SetDbcXmlContent(string content)
        {
            // Content from a string is never file-based, and this flag is cleared even if parsing
            // fails.
            m_isFileBased = false;
 
            try 
            { 
                // DTDs are refused and no external resolver is used, so the text is parsed as
                // plain XML without outside references; whitespace nodes are dropped.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                settings.IgnoreWhitespace = true;
                XDocument doc;
                using (XmlReader reader = XmlReader.Create(new StringReader(content), settings))
                {
                    doc = XDocument.Load(reader);
                }
                // Only a successful parse replaces the content; on failure the previous tree stays
                // loaded.
                m_dbcContent = doc.Root;
            }
            catch (Exception e)
            {
               // The handler receives type 3; without a handler the message goes to
               // UiMessage.Display as an error.
               if (m_errorMessageHandler != null) m_errorMessageHandler("SetDbcXmlContent has incorrect content: " + e.ToString(), 3);
               else UiMessage.Display("SetDbcXmlContent has incorrect content: " + e.ToString(), UiMessage.eType.kError);
               return false;
            }
  
            return true; 
        }

        /*****************************************************************************************/
        public string GetDbcXmlContent()
        {
            // With nothing loaded an empty string is returned instead of null.
            return m_dbcContent != null ? m_dbcContent.ToString() : string.Empty;
        }

        /*****************************************************************************************/
        public void  SaveSettings()
        {
            // The file name setting is persisted first, then the edited tree is written back to
            // the same file.
            m_dbcFile.FileName.Serialize();
            WriteDbcFile();             // write file back to disk
        }

        /*****************************************************************************************/
        public bool WriteDbcFile()
        {
            // Without a file name nothing is written and false is returned.
            if (string.IsNullOrEmpty(m_dbcFile.FileName.Name)) return false;
            
            XmlFileWriter writer = new XmlFileWriter(m_instanceName + "FileWriter");
            writer.FileName.Name = m_dbcFile.FileName.Name;
            return writer.Write(m_dbcContent);
        }

        /*****************************************************************************************/
        public bool ReadDbcFile()
        {
            
            // A failed read leaves the content null, so later analysis returns false and
            // GetDbcXmlContent gives an empty string.
            m_dbcContent = m_dbcFile.Read();
            m_isFileBased = m_dbcContent != null;
            return m_isFileBased;
        }
        /*****************************************************************************************/
        public bool AnalyzeDbcFile()
        {
            // With no content the existing entries are left untouched; otherwise they are cleared
            // and rebuilt from scratch.
            if (m_dbcContent == null) return false;
            SignalEntries.Clear();
            return ExtractMessages();
        }
        /*****************************************************************************************/
        protected bool ExtractMessages()
        {
            // Stays true only if every message was read without an exception; one bad message does
            // not stop the others.
            bool success = true;
    
            var messages = from nodes in m_dbcContent.Elements("Message") select nodes;

            string messageName = "Unknown";

            foreach (XElement message in messages)
            {

                try {
                        messageName = (string) message.Attribute("Name");
                        if (messageName == null) throw new Exception(String.Format("In {0}: Message [{1}]: no message name. {2}", "ActivationVM", "unknown", message.ToString()));

                        uint? messageCanId = (uint?) message.Attribute("CanId");
                        if (messageCanId == null) throw new Exception(String.Format("In {0}: Message [{1}]: no CanId. {2}", "ActivationVM", messageName, message.ToString()));
                        // A CanId of 0 is rejected here, although DbcXmlAnalyse accepts it.
                        if (messageCanId <= 0)    throw new Exception(String.Format("In {0}: Message [{1}]: CanId equal or less than 0: {2}  {3}", "ActivationVM", messageName, messageCanId, message.ToString()));

                        int canId=0;
                        // As in DbcXmlAnalyse, the top bit is cleared, e.g. 0x80000123 lists as
                        // 0x123.
                        if (messageCanId > 0x7FFFFFFF)  canId =(int) (messageCanId & 0x7FFFFFFF);
                        else                            canId = (int) messageCanId;

                        /* skip stuff like "AnswerType", "ByteCount"  */
                        var signalLst = from nodes in message.Elements("Signal") select nodes;

                        // All other signals are listed whether active or not, so the editor can
                        // switch them on.
                        var signals = 
                            from fs in signalLst 
                            where (string) fs.Attribute ("MuxType") != "MuxSwitch" 
                                 &&  (string) fs.Attribute ("Name")!= "AnswerType" 
                                 && (string) fs.Attribute("Name") !="ByteCount"
                            select fs;

                        foreach (XElement signal in signals)
                        {
                           // An entry that throws ends this message; entries already added for it
                           // stay in the collection.
                           SignalEntry entry = new SignalEntry(canId, messageName, signal);
                           SignalEntries.Add(entry);
                        }
                } 
                catch (Exception e) 
                {
                    // Uses the same reporting as SetDbcXmlContent, with type 3 for the handler.
                    if (m_errorMessageHandler != null) m_errorMessageHandler("Message named " + messageName + " has incorrect Attributes: " + e.ToString(), 3);
                    else UiMessage.Display("Message named " + messageName + " has incorrect Attributes: " + e.ToString(), UiMessage.eType.kError);
                    success = false;
                }

            }
            return success;
        }
    }

  

}
