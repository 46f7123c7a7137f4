/*
 * Database-side steps behind an XML store: turn the four-part key into an integer item index,
 * optionally through a named stored procedure, then write or read the XML for that index. It also
 * declares a connection check that fills an error string.
 */
namespace Quavoria.Project
{
    public interface IPersistObjectXmlToDb
    {
        int GetOrCreateItemIndex(string application, string user, string storageClass, string instance);
        int GetItemIndex(string application, string user, string storageClass, string instance);
        int SpItemIndex(string spName, string application, string user, string storageClass, string instance);
        void StoreXml(string xmlContent, int itemIndex);
        bool LoadXml(ref string content, int itemIndex);
        bool TestDatabaseConnection(ref string errorString);
    }
}
