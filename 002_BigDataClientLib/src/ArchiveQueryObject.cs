using Jsonary;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace BigDataClientLib
{
    /// <summary>
    /// Query object used to extrac <c>.protoarchive</c> files in the time frame and with the ID's specified,.. 
    /// </summary>
    public class ArchiveQueryObject
    {
        /// <summary>
        /// Gets or sets the string full path to the <c>.protoarchive</c> file.
        /// </summary>
        public List<string> Archives { get; set; }
        /// <summary>
        /// Gets or sets the <c>BigDataClient.Name</c>.
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// Gets or sets the lower datetime bound for the ArchiveQuery
        /// </summary>
        public DateTime DateFrom { get; set; }
        /// <summary>
        /// Gets or sets the upper datetime bound for the ArchiveQuery.
        /// </summary>
        public DateTime DateUntil { get; set; }
        /// <summary>
        /// Gets or sets the top n ordered records for database query.
        /// </summary>
        public int TopN { get; set; }

        /// <summary>
        /// Gets or sets the list of the Base Type Id's for the ArchiveQuery.
        /// </summary>
        public List<string> BaseTypeIds { get; set; }
        /// <summary>
        /// Gets or sets the list of the Type Id's for the ArchiveQuery.
        /// </summary>
        public List<string> TypeIds { get; set; }
        /// <summary>
        /// Gets or sets the list of the TestBench Id's for the ArchiveQuery.
        /// </summary>
        public List<string> TestBenchIds { get; set; }
        /// <summary>
        /// Gets or sets the list of the Result Id's for the ArchiveQuery.
        /// </summary>
        public List<string> ResultIds { get; set; }
        /// <summary>
        /// Gets or sets the list of the TestKind Id's for the ArchiveQuery.
        /// </summary>
        public List<string> TestKindIds { get; set; }
        /// <summary>
        /// Gets or sets the list of the Property Id's for the ArchiveQuery.
        /// </summary>
        public List<string> PropertyIds { get; set; }
        /// <summary>
        /// Gets or sets the list of the Serial Id's for the ArchiveQuery.
        /// </summary>
        public List<string> SerialNumbers { get; set; }
        /// <summary>
        /// Gets or sets the encoding of the message sent through the data Stream.
        /// </summary>
        public eObjectEncoding Encoding { get; set; }
        
        /// <summary>
        /// The default constructor of ArchiveQueryObject Class, used for serialization only.
        /// </summary>
        public ArchiveQueryObject()
        {
            this.Encoding = eObjectEncoding.JSON;
            this.Archives = new List<string>();
            this.ResultIds = new List<string>();
            this.TypeIds = new List<string>();
            this.TestBenchIds = new List<string>();
            this.BaseTypeIds = new List<string>();
            this.TestKindIds = new List<string>();
            this.PropertyIds = new List<string>();
            this.SerialNumbers = new List<string>();
        }

        /// <summary>
        /// Constructor of ArchiveQueryObject Class, used to initialize all the properties.
        /// </summary>
        /// <param name="ArchivePath">The Path of the Archive to be returned by theis ArchiveQueryObject.</param>
        /// <param name="ClientName">The name of the Big Data Client</param>
        public ArchiveQueryObject(string ArchivePath, string ClientName)
        {
            this.Encoding = eObjectEncoding.JSON;
            this.Archives = new List<string>();
            this.Archives.Add(ArchivePath);
            TopN = 1;
            DateFrom = DateTime.MinValue;
            DateUntil = DateTime.MaxValue;
            ClientId = ClientName;
            this.ResultIds = new List<string>();
            this.TypeIds = new List<string>();
            this.TestBenchIds = new List<string>();
            this.BaseTypeIds = new List<string>();
            this.TestKindIds = new List<string>();
            this.PropertyIds = new List<string>();
            this.SerialNumbers = new List<string>();
        }
        
        /// <summary>
        /// Reads a serialized <c>ArchiveQueryObject</c> from a <c>Message.ReadBytes</c> through a stream and deserializes it according to the passed
        /// Message Header. 
        /// </summary>
        /// <param name="ReadBytes">The <c>ReadBytes</c> delegate used to read incoming byte data.</param>
        /// <param name="mh">The <c>MessageHeader</c> associated with the serialized <c>ArchiveQueryObject</c></param>
        /// <returns>A deserialized instance of a <code>ArchiveQueryObject</code></returns>
        public static ArchiveQueryObject Read(Message.ReadBytes ReadBytes, MessageHeader mh)
        {
            ArchiveQueryObject o = Message.Read<ArchiveQueryObject>(ReadBytes, mh);
            return o;
        }
        
        /// <summary>
        /// Sends a serialized <c>ArchiveQueryObject</c> instance through a stream using the message type associated 
        /// with the configured <c>eObjectEncoding</c>. 
        /// </summary>
        /// <param name="SendBytes">The <c>SendBytes</c> delegate used to send outgoing byte data.</param>
        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send<ArchiveQueryObject>(this, SendBytes, this.Encoding);
        }
    }
}
