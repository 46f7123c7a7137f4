/*
 * Reports how far a historical query has come. It is sent as JSON, and it is read through Message,
 * which can append the body to a file and skip building the object.
 */
namespace BigDataClientLib
{
    /// <summary>
    /// Progress of a historical query: <c>Index</c> measurements of <c>NrOfMeasurements</c> are sent.
    /// </summary>
    public class HistoricalDataQueryInfo
    {
        public int Index { get; set; }
        public int NrOfMeasurements { get; set; }

        /// <summary>
        /// With returnObject false the body is still taken from the stream, but null is returned,
        /// so callers must check for null.
        /// </summary>
        public static HistoricalDataQueryInfo Read(Message.ReadBytes ReadBytes, MessageHeader mh, bool writeToFile, bool returnObject, string filePath)
        {
            return Message.Read<HistoricalDataQueryInfo>(ReadBytes, mh, writeToFile, returnObject, filePath);
        }

        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send(this, SendBytes, eObjectEncoding.JSON);
        }
    }
}
