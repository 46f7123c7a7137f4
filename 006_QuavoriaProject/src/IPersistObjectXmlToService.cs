/*
 * Variant of the XML store contract in which the caller passes the connection string to every
 * Store and Load call, instead of the store holding it.
 */
namespace Quavoria.Project
{
    public interface IPersistObjectXmlToService
    {
        string InstanceName { get; set; }
        bool Store(string connectionString,string application, string user, string storageClass, string instance, string xdoc);
        bool Load(string connectionString,string application, string user, string storageClass, string instance, ref string xdoc);
    }
}
