using System.Net.Sockets;

namespace BigDataClientLib
{
    /// <summary>
    /// Blocking reads and writes of whole messages on a connected TCP socket.
    /// </summary>
    public class BaseSocket
    {
        private bool peerClosed;

        public Socket ClientSocket { get; private set; }

        public BaseSocket(Socket socket)
        {
            ClientSocket = socket;
        }

        /// <summary>
        /// Returns exactly <c>count</c> bytes; throws once the peer has closed the connection.
        /// </summary>
        public byte[] Read(int count)
        {
            byte[] buffer = new byte[count];
            for (int done = 0; done < count;)
            {
                int n = ClientSocket.Receive(buffer, done, count - done, SocketFlags.None);
                if (n == 0)
                {
                    peerClosed = true;
                    throw new SocketException((int)SocketError.ConnectionReset);
                }
                done += n;
            }
            return buffer;
        }

        public void Send(byte[] bytes)
        {
            ClientSocket.Send(bytes);
        }

        public bool Connected()
        {
            return !peerClosed && ClientSocket.Connected;
        }
    }
}
