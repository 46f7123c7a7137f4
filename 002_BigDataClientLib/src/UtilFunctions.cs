/*
 * Extension helpers turn objects into JSON or XML text and back, and a further helper appends raw
 * bytes to a file. A null value given to either serializer yields an empty string. Null or empty
 * text given to either deserializer throws NotSupportedException. Other failures are wrapped in a
 * general Exception that keeps the original as the inner exception.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace BigDataClientLib
{
  public static class JsonExtension
  {
    public static string Serialize<T>(this T value)
    {
      if (value == null)
      {
        return string.Empty;
      }
      try
      {
        var jsonObj = JObject.FromObject(value);
        // Adds the runtime type name, so a NewTest instance gets "objectName": "NewTest".
        // JObject.FromObject throws when the value does not serialize to a JSON object, and that
        // error is wrapped below.
        jsonObj.Add("objectName", value.GetType().Name);
        return jsonObj.ToString();
      }
      catch (Exception ex)
      {
        throw new Exception("An error occurred in Serialize", ex);
      }
    }
    public static T Deserialize<T>(string json)
    {
      if (string.IsNullOrEmpty(json))
      {
        // The same exception is thrown for an empty string, despite the message wording.
        throw new NotSupportedException("ERROR: input string cannot be null.");
      }

      try
      {
        // T alone decides the result type; the objectName written by Serialize plays no part in
        // choosing it.
        return JsonConvert.DeserializeObject<T>(json);
      }
      catch (Exception ex)
      {
        throw new Exception("An error occurred in Deserialize", ex);
      }
    }
  }


  public static class XmlExtension
  {
    public static string Serialize<T>(this T value)
    {
      if (value == null)
      {
        return string.Empty;
      }
      try
      {
        // The serializer is built for the compile-time type T, not for the runtime type of value.
        XmlSerializer xmlserializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
        using (StringWriter stringWriter = new StringWriter())
        {
          XmlWriterSettings xmlWriterSettings = new System.Xml.XmlWriterSettings();
          xmlWriterSettings.Indent = true;
          using (XmlWriter writer = XmlWriter.Create(stringWriter, xmlWriterSettings))
          {
            xmlserializer.Serialize(writer, value);
            return stringWriter.ToString();
          }
        }
      }
      catch (Exception ex)
      {
        throw new Exception("An error occurred in Serialize", ex);
      }
    }
    public static T Deserialize<T>(string xml)
    {
      if (string.IsNullOrEmpty(xml))
      {
        throw new NotSupportedException("ERROR: input string cannot be null.");
      }

      try
      {
        XmlSerializer xmlserializer = new XmlSerializer(typeof(T));
        using (XmlReader reader = XmlReader.Create(new StringReader(xml)))
        {
          return (T)xmlserializer.Deserialize(reader);
        }
      }
      catch (Exception ex)
      {
        throw new Exception("An error occurred in Deserialize", ex);
      }
    }
  }
  public static class UtilFunctions
  {
    public static void WriteToFile(byte[] info, byte[] data = null, string filePath = null)
    {
      try
      {
        // FileMode.Append creates the file if it is missing and writes at its end. info and, if
        // given, data follow each other with no separator. A null filePath makes File.Open throw,
        // and that error is wrapped below.
        using (var writer = new BinaryWriter(File.Open(filePath, FileMode.Append, FileAccess.Write)))
        {
          writer.Write(info);
          if (data != null)
            writer.Write(data);
        }
      }
      catch (Exception e)
      {
        throw new Exception("An error occurred trying to write the data to file.", e);
      }
    }
  }
}
