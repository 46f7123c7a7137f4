using System;
using System.IO;
using System.Text;

namespace BigDataClientLib
{
    /// <summary>
    /// Precedes every message: version, encoding, length and UTF-8 text of the object name, and the
    /// number of body bytes that follow, each number a little-endian 32-bit integer. The version is
    /// read first, so a peer of another version is refused before anything else is read.
    /// </summary>
    public class MessageHeader
    {
        public const int Version = 1;

        public string MessageObjectName { get; private set; }
        public eObjectEncoding Encoding { get; private set; }
        public int NrBytesOfFollowingMessage { get; private set; }

        public MessageHeader(string messageObjectName, eObjectEncoding encoding, int nrBytesOfFollowingMessage)
        {
            MessageObjectName = messageObjectName;
            Encoding = encoding;
            NrBytesOfFollowingMessage = nrBytesOfFollowingMessage;
        }

        public static MessageHeader Read(Message.ReadBytes ReadBytes)
        {
            int version = BitConverter.ToInt32(ReadBytes(4), 0);
            if (version != Version)
            {
                throw new DifferentMessageHeaderVersion(Version, version);
            }
            eObjectEncoding encoding = (eObjectEncoding)BitConverter.ToInt32(ReadBytes(4), 0);
            string name = System.Text.Encoding.UTF8.GetString(ReadBytes(BitConverter.ToInt32(ReadBytes(4), 0)));
            return new MessageHeader(name, encoding, BitConverter.ToInt32(ReadBytes(4), 0));
        }

        public byte[] ToBytes()
        {
            byte[] name = System.Text.Encoding.UTF8.GetBytes(MessageObjectName);
            using (MemoryStream stream = new MemoryStream())
            using (BinaryWriter writer = new BinaryWriter(stream))
            {
                writer.Write(Version);
                writer.Write((int)Encoding);
                writer.Write(name.Length);
                writer.Write(name);
                writer.Write(NrBytesOfFollowingMessage);
                return stream.ToArray();
            }
        }
    }
}
