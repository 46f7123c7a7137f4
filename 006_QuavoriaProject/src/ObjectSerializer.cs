namespace Quavoria.Project
{
    /// <summary>
    /// Serializes objects to XML, kept by type and instance name
    /// </summary>
    public static class ObjectSerializer<T> where T : ISerializableObject, new()
    {
        private static string StorageClass
        {
            get { return PersistData.Context.FullTypeName ? typeof(T).FullName : typeof(T).Name; }
        }

        public static void Serialize(T obj)
        {
            PersistData.Put(StorageClass, obj.InstanceName, ObjectSerializerFunctions.SerializeToXml(obj));
        }

        /// <summary>
        /// The stored object, or a new one with that instance name when nothing is stored
        /// </summary>
        public static T Deserialize(string instanceName)
        {
            string xdoc = null;
            if (PersistData.Get(StorageClass, instanceName, ref xdoc))
            {
                object obj = ObjectSerializerFunctions.Deserialize(typeof(T), xdoc);
                if (obj != null)
                    return (T)obj;
            }
            T created = new T();
            created.InstanceName = instanceName;
            return created;
        }

        public static void SerializeToXml(T obj, ref string str)
        {
            str = ObjectSerializerFunctions.SerializeToXml(obj);
        }
    }
}
