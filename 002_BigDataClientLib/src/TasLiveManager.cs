using System.Linq;
using System.Text;

namespace BigDataClientLib
{
    /// <summary>
    /// Class that acts as a command that manages the Life Update Data Stream.
    /// </summary>
    public class TasLiveManager
    {
        /// <summary>
        /// Gets or sets the Id of the BigDataClient.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Gets or sets the Name of the BigDataClient.
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Gets or sets a boolean value that determines whether or not to forward data from the polling.
        /// </summary>
        public bool IsProcessingData { get; set; }
        /// <summary>
        /// Gets or sets the encoding of the message sent through the data stream.
        /// </summary>
        public eObjectEncoding Encoding { get; set; }

        /// <summary>
        /// The base default constructor of TasLiveManager Class, used for serialization only.
        /// </summary>
        public TasLiveManager()
        { Encoding = eObjectEncoding.JSON; }

        /// <summary>
        /// Another Constructor Used to create a TasLiveManager for the BigDataClient
        /// and initialize all the required properties.
        /// </summary>
        /// <param name="id">The Id of the BigDataClient.</param>
        /// <param name="name">the Name of the BIgDataClient.</param>
        /// <param name="encoding">The encoding of the message sent through the data stream.</param>
        public TasLiveManager(int id, string name, eObjectEncoding encoding = eObjectEncoding.JSON)
        {
            Id = id;
            Name = name;
            Encoding = encoding;
        }

        /// <summary>
        /// Reads a serialized TasLiveManager from a <c>Message.ReadBytes</c> through a stream and deserializes it according to the passed
        /// Message Header. 
        /// </summary>
        /// <param name="ReadBytes">The <c>ReadBytes</c> delegate used to read incoming byte data.</param>
        /// <param name="mh">The <c>MessageHeader</c> associated with the serialized <c>TasLiveManager</c></param>
        /// <returns>A deserialized instance of a <c>TasLiveManager</c></returns>
        public static TasLiveManager Read(Message.ReadBytes ReadBytes, MessageHeader mh)
        {
            TasLiveManager o = Message.Read<TasLiveManager>(ReadBytes, mh);
            return o;
        }

        /// <summary>
        /// Sends a serialized <c>TasLiveManager</c> instance through a stream using the message type associated 
        /// with the configured <c>eObjectEncoding</c>. It is assumed that this instance was construced using the 
        /// <c>TasLiveManager(int id , string name eObjectEncoding)</c> with the encoding set to the desired <c>eObjectEncoding</c>.
        /// </summary>
        /// <param name="SendBytes">The <c>SendBytes</c> delegate used to send outgoing byte data.</param>
        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send<TasLiveManager>(this, SendBytes, Encoding);
        }
    }
}
