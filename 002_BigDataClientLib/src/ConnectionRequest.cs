namespace BigDataClientLib
{
    /// <summary>
    /// First message of every client: its name and whether it controls or receives data.
    /// </summary>
    public class ConnectionRequest
    {
        public string ClientName { get; set; }
        public eClientType ClientType { get; set; }
        public eObjectEncoding Encoding { get; set; }

        public ConnectionRequest()
        {
        }

        public ConnectionRequest(string clientName, eClientType clientType, eObjectEncoding encoding)
        {
            ClientName = clientName;
            ClientType = clientType;
            Encoding = encoding;
        }

        public void Send(Message.SendBytes SendBytes)
        {
            Message.Send(this, SendBytes, Encoding);
        }
    }
}
