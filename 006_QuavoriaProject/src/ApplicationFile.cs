using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Quavoria.Project
{
    /// <summary>
    /// Settings of the application, read from the project files (e.g. "Generic.xml") beside the program
    /// </summary>
    public static class ApplicationFile
    {
        static private Dictionary<string, string> m_seaDict = new Dictionary<string, string>();

        static public Dictionary<string, string> SeaDict { get { return m_seaDict; } }

        /// <summary>
        /// Read the settings file of the project into the dictionary, one entry per element
        /// </summary>
        static public void InsertXmlProjectFileIntoDict(string project, Dictionary<string, string> dict)
        {
            string fileName = Path.Combine(AppContext.BaseDirectory, project + ".xml");
            if (!File.Exists(fileName))
            {
                UiMessage.Display("Project file " + fileName + " not found, using default settings", UiMessage.eType.Warning);
                return;
            }
            foreach (XElement element in XDocument.Load(fileName).Root.Elements())
            {
                dict[element.Name.LocalName] = element.Value;
            }
        }

        static public void InitPersistanceConnectionInfo(string project)
        {
            InsertXmlProjectFileIntoDict(project, m_seaDict);
        }
    }
}
