namespace BigDataClientLib
{
    /// <summary>
    /// Sent by a data client after its value requests; asks for the error list and announces one of its own.
    /// </summary>
    public class EndOfModeEval
    {
        public bool GetErrorList { get; set; }
        public bool SetErrorList { get; set; }

        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send(this, SendBytes, eObjectEncoding.JSON);
        }
    }
}
