namespace BigDataClientLib
{
    /// <summary>
    /// Tells a data client that the running measurement was aborted.
    /// </summary>
    public class Abort
    {
        public static Abort Read(Message.ReadBytes ReadBytes, MessageHeader mh)
        {
            return Message.Read<Abort>(ReadBytes, mh);
        }
    }
}
