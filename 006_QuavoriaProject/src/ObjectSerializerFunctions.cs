/*
 * Converts objects to and from XML strings with XmlSerializer. SerializeToXml writes the object's
 * runtime type with no XML declaration and no namespace attributes, then wraps the result in a
 * CDATA section. Deserialize removes that wrapper and reads the XML back as the given type.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Quavoria.Project
{
	/// <summary>
	/// Generic serialize to and from xml document
	/// </summary>
	public static class ObjectSerializerFunctions
	{
		/// <summary>
		/// Serialize the object instance to a string
		/// </summary>
		public static string SerializeToXml(object obj)
		{
			XmlSerializer ser = new XmlSerializer(obj.GetType());
			XmlWriterSettings settings = new XmlWriterSettings();
			settings.OmitXmlDeclaration = true;
			XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
			namespaces.Add("", "");//remove namespace definition xmlns:xsi="http://www.w3.org/2001/XMLSchema-instanc" xmlns:xsd="http://www.w3.org/2001/XMLSchema"

            StringWriter sw = new StringWriter();
			using (XmlWriter writer = XmlWriter.Create(sw, settings))
			{
				ser.Serialize(writer, obj, namespaces);  //throws InvalidOperationException
			}
			// The result is framed as <![CDATA[...]]>, which RemoveCData in Deserialize strips
			// again before parsing.
			return "<![CDATA[" + sw.ToString() + "]]>";

		}

		public static object Deserialize(Type t, string xDoc)
		{
            try
            {
                xDoc = ObjectSerializerContext.RemoveCData(xDoc);

                XmlSerializer myS = new XmlSerializer(t);
                // The string is written to memory as UTF-16 and read back with the same encoding,
                // so the reader decodes exactly what was written.
                MemoryStream tempMemoryStream = new MemoryStream();
                StreamWriter myWriter = new StreamWriter(tempMemoryStream, Encoding.Unicode);
                myWriter.Write(xDoc);
                myWriter.Flush();
                tempMemoryStream.Position = 0;
                StreamReader myStreamReader = new StreamReader(tempMemoryStream, Encoding.Unicode);
                return myS.Deserialize(myStreamReader);
            }
            catch
            {
                // Any failure gives null instead of an exception, including malformed XML, a type
                // that does not match the document, or null input.
                return null;
            }
		}
    }
}
