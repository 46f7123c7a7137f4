/*
 * Bundles what is needed to persist serialized objects: the store implementation, the connection
 * string, the application and user parts of the storage key, and the chosen format. The first
 * constructor builds the store from the connection type, using the SQL Server store for a database
 * and the HTTP service store for a service. The second constructor takes a ready store.
 * RemoveCData strips the wrapper that ObjectSerializerFunctions.SerializeToXml adds, and
 * TestConnection checks only the database path.
 */
namespace Quavoria.Project
{
    public class ObjectSerializerContext
    {
        public IPersistObjectXml PersistanceStore { get; set; }
        public ConnectionStoreGeneral.eConnectionType PersistanceType { get; set; }
        public string Application { get; set; }
        public string User { get; set; }
        public eSerializationFormat Format { get; set; }
        public bool FullTypeName { get; set; }
        public string ConnectionString { get; set; }

        public ObjectSerializerContext(
            ConnectionStoreGeneral.eConnectionType persistanceType,
            string connectionString,
            string application,
            string user,
            eSerializationFormat format = eSerializationFormat.Xml,
            bool fullTypeName = true
            )
        {
            PersistanceType = persistanceType;
            ConnectionString = connectionString;
            Application = application;
            User = user;
            Format = format;
            FullTypeName = fullTypeName;

            switch (persistanceType)
            {
                case (ConnectionStoreGeneral.eConnectionType.Database):
                    PersistanceStore = new PersistObjectXmlToSqlServerDb(connectionString);
                    break;

                case (ConnectionStoreGeneral.eConnectionType.Service):
                    PersistanceStore = new PersistObjectXmlToIIS(connectionString);
                    break;

                // Any other connection type leaves PersistanceStore null, so callers must check it
                // before storing or loading.
                default:
                    break;
            }
        }
        /// <summary>
        /// test creation of PersisteceObjext for save/load serialize objects
        /// </summary>
        public ObjectSerializerContext(
            ConnectionStoreGeneral.eConnectionType persistanceType,
            string connectionString,
            string application,
            string user,
            IPersistObjectXml persistObjectXml,
            eSerializationFormat format = eSerializationFormat.Xml,
            bool fullTypeName = true
            )
        {
            PersistanceType = persistanceType;
            ConnectionString = connectionString;
            Application = application;
            User = user;
            // There is no switch here, so the given store is used whatever persistanceType says,
            // while PersistanceType still steers TestConnection.
            PersistanceStore = persistObjectXml;
            Format = format;
            FullTypeName = fullTypeName;
        }

        public static string RemoveCData(string input)
        {
            //Find the index of CDATA and the end of the CDATA.
            string cdataStart = "<![CDATA[";
            string cdataEnd = "]]>";
            
            //If the input does not start with CDATA, return the input string-- nothing to remove here
            if (input.StartsWith(cdataStart) == false)
            {
                return input;
            }
            string substr = input.Substring(cdataStart.Length);
            return substr.Remove(substr.Length - cdataEnd.Length);
        }

        public bool TestConnection(ref string errorstring)
        {
            switch (PersistanceType)
            {
                case (ConnectionStoreGeneral.eConnectionType.Database):
                    // Builds a fresh database store from ConnectionString rather than using
                    // PersistanceStore, so a store passed to the second constructor is not the one
                    // tested.
                    var persistObjXml = new PersistObjectXmlToSqlServerDb(ConnectionString);
                    return persistObjXml.TestDatabaseConnection(ref errorstring);

                case (ConnectionStoreGeneral.eConnectionType.Service):
                    errorstring = "Service Connectiontest not implementet yet.";
                    return false;

                default:
                    return false;
            }
        }
    }
}
