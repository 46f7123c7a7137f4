/*
 * Declares the XML serialization contract for objects and the formats that a serializer context
 * can select.
 */
namespace Quavoria.Project
{
    // for support of generics
    public interface IXmlSerializableObject : ISerializableObject
    {
        void SerializeToXml(ref string str);
    }

    public enum eSerializationFormat
    {
        Xml= 1,
        Json= 2
    }
}
