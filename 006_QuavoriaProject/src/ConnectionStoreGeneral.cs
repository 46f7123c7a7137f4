/*
 * Reads the persistence settings from ApplicationFile.SeaDict. A missing key yields an empty
 * string, and a missing or unparsable connection type falls back to Database.
 */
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
            Database,
            Service
        }

        static public eConnectionType PersistanceConnectionType
        {
            get
            {
                eConnectionType type;
                // Parsing ignores case, so "service" selects Service; Enum.TryParse also accepts
                // numeric text, so "1" selects Service too.
                return Enum.TryParse(Setting("PersistanceConnectionType"), true, out type) ? type : eConnectionType.Database;
            }
        }

        static public string PersistanceDbConnectionString { get { return Setting("PersistanceDbConnectionString"); } }

        static public string ServiceConnectionString { get { return Setting("ServiceConnectionString"); } }

        static private string Setting(string key)
        {
            string value;
            // Returns an empty string rather than null, so a missing key and an empty element look
            // the same to callers.
            return ApplicationFile.SeaDict.TryGetValue(key, out value) ? value : "";
        }
    }
}
