/*
 * Holds the single application-wide serializer context, which CreateSerializerContext builds from
 * the global connection settings. Context stays null until that method runs, and each later call
 * replaces it.
 */
namespace Quavoria.Project
{
    public static class TheAppObjectSerializer
    {
        static private ObjectSerializerContext m_objectSerializerContext;

        static public ObjectSerializerContext Context { get { return m_objectSerializerContext; } }

        static public void CreateSerializerContext(string applicationName, string userName)
        {
            // Loads the Generic project file into ApplicationFile.SeaDict and sets the user and
            // project before the context is created.
            ApplicationFile.InsertXmlProjectFileIntoDict("Generic", ApplicationFile.SeaDict);
            ApplicationSeaBase.TheBaseApplicationSea.User = userName;
            ApplicationSeaBase.TheBaseApplicationSea.Project = applicationName;

            string connectionString = "";
            // Any connection type other than database or service keeps the empty string, and the
            // context then gets no store.
            switch (ConnectionStoreGeneral.PersistanceConnectionType)
            {
                case ConnectionStoreGeneral.eConnectionType.Database:
                    connectionString = ConnectionStoreGeneral.PersistanceDbConnectionString;
                    break;

                case ConnectionStoreGeneral.eConnectionType.Service:
                    connectionString = ConnectionStoreGeneral.ServiceConnectionString;
                    break;
            }

            m_objectSerializerContext = new ObjectSerializerContext(ConnectionStoreGeneral.PersistanceConnectionType, connectionString, applicationName, userName, format:eSerializationFormat.Xml, fullTypeName:true);
        }
    }
}
