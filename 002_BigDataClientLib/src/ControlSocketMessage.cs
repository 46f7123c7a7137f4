using System;
using System.Linq;
using System.Text;

namespace BigDataClientLib
{
    /// <summary>
    /// Class acting as a basic string responce to a command sent through the Control Socket.
    /// </summary>
    public class ControlSocketMessage
    {
        /// <summary>
        /// The string representative of the message object.
        /// </summary>
        public string Text { get; set; }
        /// <summary>
        /// The type of the message sent back from control socket transmission.
        /// </summary>
        public string MessageType { get; set; }
        /// <summary>
        /// Gets or sets the encoding Type of the message sent through the stream.
        /// </summary>
        public eObjectEncoding Encoding { get; set; }

        /// <summary>
        /// The default constructor of ControlSocketMessage Class, used for serialization only.
        /// </summary>
        public ControlSocketMessage() 
        {
            this.Encoding = eObjectEncoding.JSON;
        }

        /// <summary>
        /// Another Constructor of ControlSocketMessage Class, used to initialize all properties.
        /// </summary>
        /// <param name="text">The Message of the object.</param>
        /// <param name="mType">The Type of the message.</param>
        /// <param name="encoding">The encoding of the message through the stram.</param>
        public ControlSocketMessage(string text, string mType, eObjectEncoding encoding = eObjectEncoding.JSON) 
        { 
            Text = text; 
            MessageType = mType;
            Encoding = encoding;
        }

        /// <summary>
        /// Reads a serialized <c>ControlSocketMessage</c> from a <c>Message.ReadBytes</c> through a stream and deserializes it according to the passed
        /// Message Header. 
        /// </summary>
        /// <param name="ReadBytes">The <c>ReadBytes</c> delegate used to read incoming byte data.</param>
        /// <param name="mh">The <c>MessageHeader</c> associated with the serialized <c>ControlSocketMessage</c></param>
        /// <returns>A deserialized instance of a <c>ControlSocketMessage</c></returns>
        public static ControlSocketMessage Read(Message.ReadBytes ReadBytes, MessageHeader mh)
        {
            ControlSocketMessage o = Message.Read<ControlSocketMessage>(ReadBytes, mh);
            return o;
        }

        /// <summary>
        /// Sends a serialized <c>ControlSocketMessage</c> instance through a stream using the message type associated 
        /// with the configured <c>eObjectEncoding</c>. It is assumed that this instance was construced using the 
        /// <c>ControlSocketMessage(string text, string mType,eObjectEncoding encoding)</c> with the encoding set to the desired <c>eObjectEncoding</c>.
        /// </summary>
        /// <param name="SendBytes">The <c>SendBytes</c> delegate used to send outgoing byte data.</param>
        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send<ControlSocketMessage>(this, SendBytes, this.Encoding);
        }

    }
}
