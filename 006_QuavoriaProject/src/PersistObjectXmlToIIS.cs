/*
 * Implements the XML store over HTTP and treats ConnectionString as the address of a storage
 * service. Store posts the four key parts and the document as a DataContract-serialized SerObject
 * and counts a reply with no body as success. Load sends the key as query parameters on a GET,
 * reads a SerObject back and returns its XDoc only when the reply's IsSuccess flag is set. Load
 * reports problems to the user through UiMessage and returns false, while Store lets network and
 * HTTP errors reach the caller.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Web;

namespace Quavoria.Project
{
    public class PersistObjectXmlToIIS : IPersistObjectXml
    {
        public string InstanceName { get; set; }
        public string ConnectionString { get;}

        public PersistObjectXmlToIIS(string connectionString)
        {
           InstanceName = "IIS";
           ConnectionString = AdjustConnectionString(connectionString);
        }

        private string AdjustConnectionString(string connectionString)
        {
            // Passes the value through unchanged.
            return connectionString;
        }

        public bool Store(string application, string user, string storageClass, string instance, string xdoc)
        {
            bool success = false;

            // The SerObject body carries the key and the document together; its DataContract name
            // and namespace decide the XML element names the service receives.
            var serObj = new SerObject{ Application = application, User = user, StorageClass = storageClass, Instance = instance, XDoc = xdoc };

            var http = (HttpWebRequest)WebRequest.Create(ConnectionString);
            http.Accept = "application/xml";
            http.ContentType = "application/xml";
            http.Method = "POST";

            var ser = new DataContractSerializer(typeof(SerObject));

            using (var sendStream = http.GetRequestStream())
            {
                if (sendStream == null)
                    return false;
                ser.WriteObject(sendStream, serObj);
                sendStream.Close();
            }

            using (var response = http.GetResponse())
            {
                if (response == null)
                    return false;
 
                // A ContentLength of 0, or -1 when the server sends no length header, gives true;
                // any reply that announces a body gives false, even with an OK status.
                if (response.ContentLength <= 0)  // we expect no exception and no answer
                {
                    success = true;
                }
                response.Close();
            }

            return success;

        }

        public bool Load(string application, string user, string storageClass, string instance,ref string xdoc)
        {
            bool success = false;

            try
            {
                using var client = new WebClient();
                var translatedStorageClass = HttpUtility.UrlEncode(storageClass);
                client.QueryString.Add("Application", HttpUtility.UrlEncode(application));
                client.QueryString.Add("User", HttpUtility.UrlEncode(user));
                client.QueryString.Add("StorageClass", HttpUtility.UrlEncode(storageClass));
                client.QueryString.Add("Instance", HttpUtility.UrlEncode(instance));
                client.Headers.Add("Content-type: text/xml;charset=utf-8");

                // OpenRead sends a GET to ConnectionString with the query string built above
                // appended.
                using var stream = client.OpenRead(ConnectionString);
                var ser = new DataContractSerializer(typeof(SerObject));
                var serObj = (SerObject)ser.ReadObject(stream);

                if (serObj == null)
                {
                    UiMessage.Display(
                        string.Format(
                            "Serialization service Return null. Serialize no data stored for Application: {0}, User: {1}, StorageClass: {2}, Instance: {3}",
                            application, user, storageClass, instance), UiMessage.eType.Alarm);
                    return false;
                }

                // On a failed reply, the service's XDoc is shown as the error text rather than
                // returned as a document.
                if (!serObj.IsSuccess)
                {
                    UiMessage.Display(
                        string.Format(
                            "Serialization service failed: {0}. \n Serialize no data stored for Application: {1}, User: {2}, StorageClass: {3}, Instance: {4}",
                            serObj.XDoc, application, user, storageClass, instance), UiMessage.eType.Alarm);
                    return false;
                }
                xdoc = serObj.XDoc;

                success = true;

            }
            catch (Exception ex)
            {
                // Any exception lands here and is shown as an alarm with its stack trace, and Load
                // returns false with xdoc unchanged. Examples are an unreachable host, an HTTP
                // error status, or a body that is not a SerObject.
                UiMessage.Display("No connection to serialization service on GET at "+ConnectionString+". Reason: " + ex.Message.ToString(), ex.StackTrace, UiMessage.eType.Alarm);
            }
            return success;

        }
    }
}
