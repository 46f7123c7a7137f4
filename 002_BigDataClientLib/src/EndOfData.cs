namespace BigDataClientLib
{
    /// <summary>
    /// Follows the last value the server sends for one <c>QuinterRequest</c>.
    /// </summary>
    public class EndOfData
    {
        public static EndOfData Read(Message.ReadBytes ReadBytes, MessageHeader mh)
        {
            return Message.Read<EndOfData>(ReadBytes, mh);
        }

        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send(this, SendBytes, eObjectEncoding.JSON);
        }
    }
}
