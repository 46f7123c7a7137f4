namespace BigDataClientLib
{
    /// <summary>
    /// Sent by a control client before it closes; the server then closes the connection.
    /// </summary>
    public class EndOfCommunication
    {
        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send(this, SendBytes, eObjectEncoding.JSON);
        }
    }
}
