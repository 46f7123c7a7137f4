/*
 * Sends a measurement's error codes as JSON through Message, and reads them back in whatever
 * encoding the header names.
 */
using System.Collections.Generic;

namespace BigDataClientLib
{
    /// <summary>
    /// The error codes of a measurement.
    /// </summary>
    public class ErrorList
    {
        /// <summary>
        /// Starts empty rather than null, so codes can be added to a new list at once.
        /// </summary>
        public List<string> ErrorCodes { get; set; } = new List<string>();

        public static ErrorList Read(Message.ReadBytes ReadBytes, MessageHeader mh)
        {
            return Message.Read<ErrorList>(ReadBytes, mh);
        }

        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send(this, SendBytes, eObjectEncoding.JSON);
        }
    }
}
