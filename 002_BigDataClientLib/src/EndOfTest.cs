namespace BigDataClientLib
{
    /// <summary>
    /// Tells a data client that a measurement is complete; the client then asks for its values.
    /// </summary>
    public class EndOfTest
    {
        public static EndOfTest Read(Message.ReadBytes ReadBytes, MessageHeader mh)
        {
            return Message.Read<EndOfTest>(ReadBytes, mh);
        }

        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send(this, SendBytes, eObjectEncoding.JSON);
        }
    }
}
