namespace BigDataClientLib
{
    /// <summary>
    /// Announces a mode of a live measurement; the client then asks for the values requested on that mode.
    /// </summary>
    public class NewMode
    {
        public string Name { get; set; }

        public static NewMode Read(Message.ReadBytes ReadBytes, MessageHeader mh)
        {
            return Message.Read<NewMode>(ReadBytes, mh);
        }
    }
}
