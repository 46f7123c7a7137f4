/*
 * Saves a DataSet to an XML file with its schema and loads it back; ReadCache records the path, so
 * the parameterless WriteCache writes to the last file read, and before any ReadCache it gets a
 * null path and returns false.
 */
using System;
using System.Data;
using System.IO;

namespace ParamDb
{
    public class QuerySet
    {
        public DataSet dataSet { get; set; }
        SerializationFormat serial_format { get; }
        string filePath { get; set; }

        public QuerySet()
        {
            dataSet = new DataSet();
            serial_format = SerializationFormat.Xml;
        }

        public bool WriteCache() => WriteCache(filePath);
        public bool WriteCache(string fileName)
        {
            try
            {
                if (File.Exists(fileName))
                    File.Delete(fileName);
                using (FileStream f = new FileStream(fileName, FileMode.Create))
                {
                    dataSet.RemotingFormat = serial_format;
                    // Writing the schema lets ReadXml with ReadSchema rebuild tables and column
                    // types, not just values.
                    dataSet.WriteXml(f, XmlWriteMode.WriteSchema);
                    f.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public bool ReadCache(string fileName)
        {
            filePath = fileName;
            // A missing file counts as success and leaves the current dataSet untouched.
            if (!File.Exists(fileName))
                return true;
            try
            {
                using (FileStream f = new FileStream(fileName, FileMode.Open))
                {
                    dataSet.RemotingFormat = serial_format;
                    // Reading into a fresh DataSet means a failed read throws before dataSet is
                    // replaced, so the old data survives.
                    DataSet loaded = new DataSet();
                    loaded.ReadXml(f, XmlReadMode.ReadSchema);
                    // The old object is emptied before the swap, so any caller still holding it
                    // sees it empty.
                    dataSet.Clear();
                    dataSet = loaded;
                    f.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
    }
}
