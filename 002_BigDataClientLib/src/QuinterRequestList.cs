using System.Collections.Generic;

namespace BigDataClientLib
{
    /// <summary>
    /// Replaces the value requests of a data client.
    /// </summary>
    public class QuinterRequestList
    {
        public List<QuinterRequest> QuinterRequests { get; set; } = new List<QuinterRequest>();

        public static QuinterRequestList Read(Message.ReadBytes ReadBytes, MessageHeader mh)
        {
            return Message.Read<QuinterRequestList>(ReadBytes, mh);
        }
    }
}
