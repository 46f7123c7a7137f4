using System;
using System.Linq;
using System.Text;

namespace BigDataClientLib
{
    /// <summary>
    /// Class Acting as a command to control the status of the individual BIgDataClients via a Socket Connection.
    /// </summary>
    public class ControlSocketCommand
    {
        /// <summary>
        /// Gets or sets the BigDataClient Name.
        /// </summary>
        public string ClientId { get; set; }
        /// <summary>
        /// Gets or sets the Command Type to be exectued on the BigDataClient.
        /// </summary>
        public eSocketCommandType CommandType { get; set; }
        /// <summary>
        /// Gets or sets the Encoding Type of the message sent through the stream.
        /// </summary>
        public eObjectEncoding Encoding { get; set; }

        /// <summary>
        /// The default constructor of ControlSocketCommand Class, used for serialization only.
        /// </summary>
        public ControlSocketCommand() 
        { 
            Encoding = eObjectEncoding.JSON; 
        }

        /// <summary>
        /// Another Constructor of ControlSocketCommand Class, used to initialize the command type.
        /// </summary>
        /// <param name="commandType">The specific type of the command</param>
        public ControlSocketCommand(eSocketCommandType commandType) 
        { 
            CommandType= commandType;
        }
        
        /// <summary>
        /// The cobstructor with all the properties of ControlSocketCommand Class initialized.
        /// Used for convenience.
        /// </summary>
        /// <param name="clientId">The Name of the BigDataClient.</param>
        /// <param name="commandType">The specific type of the command</param>
        /// <param name="encoding">The Encoding Type of the message sent through the stream.</param>
        public ControlSocketCommand(string clientId , eSocketCommandType commandType, eObjectEncoding encoding = eObjectEncoding.JSON) 
        { 
            ClientId = clientId;
            CommandType = commandType;
            Encoding = encoding;
        }
  
        #region Read Methods
        /// <summary>
        /// Reads a serialized <c>ControlSocketCommand</c> from a <c>Message.ReadBytes</c> through a stream and deserializes it according to the passed
        /// Message Header. 
        /// </summary>
        /// <param name="ReadBytes">The <c>ReadBytes</c> delegate used to read incoming byte data.</param>
        /// <param name="mh">The <c>MessageHeader</c> associated with the serialized <c>ControlSocketCommand</c></param>
        /// <returns>A deserialized instance of a <c>ControlSocketCommand</c></returns>
        public static ControlSocketCommand Read(Message.ReadBytes ReadBytes, MessageHeader mh)
        {
            ControlSocketCommand o = Message.Read<ControlSocketCommand>(ReadBytes, mh);
            return o;
        }
        #endregion
        #region Send Methods
        /// <summary>
        /// Sends a serialized <c>ControlSocketCommand</c> instance through a stream using the message type associated 
        /// with the configured <c>eObjectEncoding</c>. It is assumed that this instance was construced using the 
        /// <c>ControlSocketCommand(string clientId, eSocketCommandType commandType,eObjectEncoding encoding)</c> with the encoding set to the desired <c>eObjectEncoding</c>.
        /// </summary>
        /// <param name="SendBytes">The <c>SendBytes</c> delegate used to send outgoing byte data.</param>
        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send<ControlSocketCommand>(this, SendBytes, this.Encoding);
        }
        #endregion
    }
}
