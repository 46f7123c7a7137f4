using System;
using System.Linq;
using System.Text;

namespace BigDataClientLib
{
    /// <summary>
    /// Class that acts as a command that manages the History Control Stream.
    /// </summary>
    public class HistoryControlManager
    {
        /// <summary>
        /// Gets or sets the Id of the BigDataClient.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Gets or sets the SQL Query Object for the Query.
        /// </summary>
        public SqlQueryObject QueryObject { get; set; }
        /// <summary>
        /// Gets or sets the Name of the BigDataClient.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets the Encoding Type of the message sent through the stream.
        /// </summary>
        public eObjectEncoding Encoding { get; set; }

        /// <summary>
        /// The default constructor of HistoryControlManager Class, used for serialization only.
        /// </summary>
        public HistoryControlManager()
        {
            Encoding = eObjectEncoding.JSON;
        }

        /// <summary>
        /// Another Contrustor, used to initialize all properties of the HisotryControlManager Class.
        /// </summary>
        /// <param name="id">The Id of the BigDataClient.</param>
        /// <param name="name">The Name of the BigDataClient.</param>
        /// <param name="encoding">The Encoding Type of the message sent through the stream.</param>
        public HistoryControlManager(int id, string name, eObjectEncoding encoding = eObjectEncoding.JSON)
        {
            Id = id;
            Name = name;
            Encoding = encoding;
        }

        /// <summary>
        /// Reads a serialized <c>HistoryControlManager</c> from a <c>Message.ReadBytes</c> through a stream and deserializes it according to the passed
        /// Message Header. 
        /// </summary>
        /// <param name="ReadBytes">The <c>ReadBytes</c> delegate used to read incoming byte data.</param>
        /// <param name="mh">The <c>MessageHeader</c> associated with the serialized <c>HistoryControlManager</c></param>
        /// <returns>A deserialized instance of a <c>HistoryControlManager</c></returns>
        public static HistoryControlManager Read(Message.ReadBytes ReadBytes, MessageHeader mh)
        {
            HistoryControlManager o = Message.Read<HistoryControlManager>(ReadBytes, mh);
            return o;
        }

        /// <summary>
        /// Sends a serialized <c>HistoryControlManager</c> instance through a stream using the message type associated 
        /// with the configured <c>eObjectEncoding</c>. It is assumed that this instance was construced using the 
        /// <c>HistoryControlManager(int id, string name, eObjectEncoding encoding)</c> with the encoding set to the desired <c>eObjectEncoding</c>.
        /// </summary>
        /// <param name="SendBytes">The <c>SendBytes</c> delegate used to send outgoing byte data.</param>
        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send<HistoryControlManager>(this, SendBytes, Encoding);
        }
    }
}
