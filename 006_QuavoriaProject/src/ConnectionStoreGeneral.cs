using System;

namespace Quavoria.Project
{
    /// <summary>
    /// Where the serialized objects are kept, as given by the settings in ApplicationFile.SeaDict
    /// </summary>
    public static class ConnectionStoreGeneral
    {
        public enum eConnectionType
        {
            LocalFile = 0,
            Database = 1,
            Service = 2
        }

        static public eConnectionType PersistanceConnectionType
        {
            get
            {
                eConnectionType type;
                return Enum.TryParse(Setting("PersistanceConnectionType"), true, out type) ? type : eConnectionType.LocalFile;
            }
        }

        static public string PersistanceDbConnectionString { get { return Setting("PersistanceDbConnectionString"); } }

        static public string ServiceConnectionString { get { return Setting("ServiceConnectionString"); } }

        // folder of the local file medium, empty for the user's application data folder
        static internal string PersistanceFileFolder { get { return Setting("PersistanceFileFolder"); } }

        static private string Setting(string key)
        {
            string value;
            return ApplicationFile.SeaDict.TryGetValue(key, out value) ? value : "";
        }
    }
}
