namespace BigDataClientLib
{
    /// <summary>
    /// Asks for the values whose <c>Quinter</c> matches <c>Quinter</c> (* and ? fields match any), sent in <c>Encoding</c>.
    /// </summary>
    public class QuinterRequest
    {
        public Quinter Quinter { get; set; }
        public eObjectEncoding Encoding { get; set; }

        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send(this, SendBytes, eObjectEncoding.JSON);
        }
    }
}
