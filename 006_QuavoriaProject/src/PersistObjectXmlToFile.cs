using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Quavoria.Project
{
    /// <summary>
    /// Local medium: one XML file per application and user, below the given folder
    /// (empty: the user's application data folder)
    /// </summary>
    public class PersistObjectXmlToFile : IPersistObjectXml
    {
        public string InstanceName { get; set; }
        public string ConnectionString { get; }

        public PersistObjectXmlToFile(string connectionString)
        {
            InstanceName = "File";
            ConnectionString = string.IsNullOrEmpty(connectionString)
                ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create), "Quavoria")
                : connectionString;
        }

        private string FileName(string application, string user)
        {
            return Path.Combine(ConnectionString, application, user + ".xml");
        }

        private static XElement Find(XDocument doc, string storageClass, string instance)
        {
            return doc.Root.Elements("Object").FirstOrDefault(e => (string)e.Attribute("Class") == storageClass && (string)e.Attribute("Instance") == instance);
        }

        public bool Store(string application, string user, string storageClass, string instance, string xdoc)
        {
            string fileName = FileName(application, user);
            XDocument doc = File.Exists(fileName) ? XDocument.Load(fileName) : new XDocument(new XElement("Store"));
            XElement element = Find(doc, storageClass, instance);
            if (element == null)
            {
                element = new XElement("Object", new XAttribute("Class", storageClass), new XAttribute("Instance", instance));
                doc.Root.Add(element);
            }
            element.Value = xdoc;
            Directory.CreateDirectory(Path.GetDirectoryName(fileName));
            doc.Save(fileName);
            return true;
        }

        public bool Load(string application, string user, string storageClass, string instance, ref string xdoc)
        {
            string fileName = FileName(application, user);
            if (!File.Exists(fileName))
                return false;
            XElement element = Find(XDocument.Load(fileName), storageClass, instance);
            if (element == null)
                return false;
            xdoc = element.Value;
            return true;
        }
    }
}
