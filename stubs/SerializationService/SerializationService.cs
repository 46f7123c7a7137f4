/*
 * Stand-in for the serialization web service (hosted in IIS) that the Service medium of
 * Quavoria.Project (PersistObjectXmlToIIS) talks to. A POST of a SerObject (data-contract XML) stores
 * its XDoc under Application, User, StorageClass and Instance and answers with no content; a GET with
 * these four in the query string answers the stored SerObject with IsSuccess, or IsSuccess false and
 * the reason in XDoc. It keeps what it stores in memory and listens on 127.0.0.1 and a free port;
 * Url is the ServiceConnectionString for the Service medium.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Threading;
using Quavoria.Project;

namespace Quavoria.Service.Serialization
{
    public class SerializationService
    {
        private readonly HttpListener m_listener = new HttpListener();
        private readonly Dictionary<Tuple<string, string, string, string>, string> m_stored = new Dictionary<Tuple<string, string, string, string>, string>();
        private readonly DataContractSerializer m_serializer = new DataContractSerializer(typeof(SerObject));

        public string Url { get; }

        public SerializationService()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/api/Storage/";
            probe.Stop();
            m_listener.Prefixes.Add(Url);
        }

        public void Start()
        {
            m_listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            m_listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = m_listener.GetContext();
                }
                catch (Exception)
                {
                    return; // stopped
                }
                try
                {
                    Answer(context);
                }
                catch (Exception)
                {
                    context.Response.StatusCode = (int)HttpStatusCode.BadRequest;
                }
                context.Response.Close();
            }
        }

        private void Answer(HttpListenerContext context)
        {
            if (context.Request.HttpMethod == "POST")
            {
                SerObject posted = (SerObject)m_serializer.ReadObject(context.Request.InputStream);
                lock (m_stored)
                {
                    m_stored[Tuple.Create(posted.Application, posted.User, posted.StorageClass, posted.Instance)] = posted.XDoc;
                }
                context.Response.StatusCode = (int)HttpStatusCode.NoContent;
                return;
            }

            NameValueCollection query = context.Request.QueryString;
            SerObject answer = new SerObject { Application = query["Application"], User = query["User"], StorageClass = query["StorageClass"], Instance = query["Instance"] };
            string xdoc;
            lock (m_stored)
            {
                answer.IsSuccess = m_stored.TryGetValue(Tuple.Create(answer.Application, answer.User, answer.StorageClass, answer.Instance), out xdoc);
            }
            answer.XDoc = answer.IsSuccess ? xdoc : "nothing stored";
            context.Response.ContentType = "application/xml";
            m_serializer.WriteObject(context.Response.OutputStream, answer);
        }
    }
}
