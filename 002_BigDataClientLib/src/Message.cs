using System.Linq;
using System.Text;
using Jsonary;

namespace BigDataClientLib
{
    /// <summary>
    /// Frames every object sent between client and server: a <c>MessageHeader</c> naming the object,
    /// its encoding and the length of its body, then the body. JSON sends the object as JSON text;
    /// JSONARY sends the JSON text without the float arrays, followed by the raw float block that
    /// <c>ByteBufferManager</c> builds from a <c>MasterValueClass</c>.
    /// </summary>
    public static class Message
    {
        public delegate byte[] ReadBytes(int count);
        public delegate void SendBytes(byte[] bytes);

        public static void Send<T>(T o, SendBytes SendBytes, eObjectEncoding encoding)
        {
            byte[] body = Encoding.UTF8.GetBytes(JsonExtension.Serialize(o));
            if (encoding == eObjectEncoding.JSONARY)
            {
                ByteBufferManager buffer = new ByteBufferManager();
                if (o is MasterValueClass mvc)
                {
                    buffer.FillByteBuffer(mvc);
                }
                body = JsonaryBody.Join(body, buffer.Buffer, buffer.BufferCount);
            }
            MessageHeader mh = new MessageHeader(o.GetType().Name, encoding, body.Length);
            // Header and body go out in one call, so messages sent from two threads do not interleave.
            SendBytes(mh.ToBytes().Concat(body).ToArray());
        }

        public static T Read<T>(ReadBytes ReadBytes, MessageHeader mh)
        {
            return Read<T>(ReadBytes, mh, false, true, null);
        }

        /// <summary>
        /// Reads the body that follows <c>mh</c>. With <c>writeToFile</c> the JSON part and the float block
        /// are appended to <c>filePath</c>; without <c>returnObject</c> nothing is deserialized and the
        /// default of <c>T</c> is returned.
        /// </summary>
        public static T Read<T>(ReadBytes ReadBytes, MessageHeader mh, bool writeToFile, bool returnObject, string filePath)
        {
            byte[] info = ReadBytes(mh.NrBytesOfFollowingMessage);
            byte[] data = null;
            if (mh.Encoding == eObjectEncoding.JSONARY)
            {
                data = JsonaryBody.Data(info);
                info = JsonaryBody.Info(info);
            }
            if (writeToFile)
            {
                UtilFunctions.WriteToFile(info, data, filePath);
            }
            if (!returnObject)
            {
                return default(T);
            }
            T o = JsonExtension.Deserialize<T>(Encoding.UTF8.GetString(info));
            if (data != null && o is MasterValueClass mvc)
            {
                JsonaryBody.ReadValues(mvc, data);
            }
            return o;
        }
    }
}
