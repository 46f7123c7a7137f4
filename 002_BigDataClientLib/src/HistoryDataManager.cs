using Jsonary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BigDataClientLib
{
    /// <summary>
    /// Class that acts as a command that manages the History Data Stream.
    /// </summary>
    public class HistoryDataManager
    {
        /// <summary>
        /// Gets or sets the Id of the BigDataClient.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Gets or sets the SQL Query Object for the Query
        /// </summary>
        public SqlQueryObject QueryObject { get; set; }
        /// <summary>
        /// Gets or sets the Proto Archive Query Object for the Query.
        /// </summary>
        public ArchiveQueryObject ArchiveObject { get; set; }
        /// <summary>
        /// Gets or sets the Name of the BigDataClient.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets a boolean value that tells the System that the Client is currently processing Archives.
        /// </summary>
        public bool IsProcessingArchives { get; set; }
        /// <summary>
        /// Gets or sets the Index of the current Archive being processed (relative to the currently being Processed List, rather than the Formal List).
        /// </summary>
        public int ProcessArchivesIndex { get; set; }
        /// <summary>
        /// Gets or sets the name of the Archive that is currently being processed(Full Path).
        /// </summary>
        public string CurrentArchiveName { get; set; }
        /// <summary>
        /// Gets or sets the number of Archives that should be processed given the selection.
        /// </summary>
        public int ArchivesToBeProcessed { get; set; }
        /// <summary>
        /// Gets or sets the Encoding Type for the message sent in the data Stream.
        /// </summary>
        public eObjectEncoding Encoding { get; set; }

        /// <summary>
        /// The default constructor of HisotryDataManager Class, used for serialization only.
        /// </summary>
        public HistoryDataManager()
        {
            Encoding = eObjectEncoding.JSON;
        }
        
        /// <summary>
        /// Vonvenience contructor used to initialize all properties of the HistoryDataManager Class.
        /// </summary>
        /// <param name="id">The Id of the HistoryDataManager.</param>
        /// <param name="name">The name of the HistoryDataManager.</param>
        /// <param name="encoding">The Encoding Type for the message sent in the data Stream.</param>
        public HistoryDataManager(int id, string name , eObjectEncoding encoding = eObjectEncoding.JSON)
        {
            Id = id;
            Name = name;
            Encoding = encoding;
        }

        /// <summary>
        /// Reads a serialized HistoryDataManager from a <c>Message.ReadBytes</c> through a stream and deserializes it according to the passed
        /// Message Header. 
        /// </summary>
        /// <param name="ReadBytes">The <c>ReadBytes</c> delegate used to read incoming byte data.</param>
        /// <param name="mh">The <c>MessageHeader</c> associated with the serialized <c>HistoryDataManager</c></param>
        /// <returns>A deserialized instance of a <c>HistoryDataManager</c></returns>
        public static HistoryDataManager Read(Message.ReadBytes ReadBytes, MessageHeader mh)
        {
            HistoryDataManager o = Message.Read<HistoryDataManager>(ReadBytes, mh);
            return o;
        }

        /// <summary>
        /// Sends a serialized <c>HistoryDataManager</c> instance through a stream using the message type associated 
        /// with the configured <c>eObjectEncoding</c>. It is assumed that this instance was construced using the 
        /// <c>HistoryDataManager(int id, string name, eObjectEncoding encoding)</c> with the encoding set to the desired <c>eObjectEncoding</c>.
        /// </summary>
        /// <param name="SendBytes">The <c>SendBytes</c> delegate used to send outgoing byte data.</param>
        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send(this, SendBytes, Encoding);
        }
    }
}
