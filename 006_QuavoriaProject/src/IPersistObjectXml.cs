/*
 * Contract for a store that saves and reloads an XML string under an application, user, storage
 * class and instance key, and reports success as a bool.
 */
namespace Quavoria.Project
{
    public interface IPersistObjectXml
    {
        string InstanceName { get; set; }
        string ConnectionString { get; }

        bool Store(string application, string user, string storageClass, string instance,  string xdoc);
        bool Load(string application, string user, string storageClass, string instance, ref string xdoc);
    }
}
