/*
 * Names the measurement whose values follow by sending its MeasurementInfo as JSON, and reads it
 * back through Message.
 */
namespace BigDataClientLib
{
    /// <summary>
    /// Announces the measurement whose values follow.
    /// </summary>
    public class NewTest
    {
        public MeasurementInfo Info { get; set; }

        /// <summary>
        /// Passes the file options to Message.Read; without returnObject it consumes the body and
        /// yields null.
        /// </summary>
        public static NewTest Read(Message.ReadBytes ReadBytes, MessageHeader mh, bool writeToFile, bool returnObject, string filePath)
        {
            return Message.Read<NewTest>(ReadBytes, mh, writeToFile, returnObject, filePath);
        }

        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send(this, SendBytes, eObjectEncoding.JSON);
        }
    }
}
