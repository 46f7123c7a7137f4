/*
 * Holds the terminal's network settings and fills them with defaults on construction: the loopback
 * adapter's name, the loopback address as receiver, and two ports the OS hands out. Create loads
 * saved settings for an instance through ObjectSerializer, and Serialize writes this object back.
 */
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Xml.Serialization;

using Quavoria.Project;

namespace UDPTerminal
{
    /// <summary>
    /// Network settings of the terminal, kept through Quavoria.Project persistence.
    /// A first start sends to the loopback address and listens on the loopback adapter, on two free ports.
    /// </summary>
    [XmlRoot("Data", Namespace = "", IsNullable = false)]
    public class Settings : ISerializableObject
    {
        public string InstanceName { get; set; }
        public string Adapter { get; set; }
        public ushort SenderPort { get; set; }
        public string Receiver { get; set; }
        public ushort ReceiverPort { get; set; }

        public Settings()
        {
            NetworkInterface loopback = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.NetworkInterfaceType == NetworkInterfaceType.Loopback);
            // Stays null when the machine lists no loopback interface.
            Adapter = loopback != null ? loopback.Name : null;
            Receiver = IPAddress.Loopback.ToString();
            // Binding to port 0 makes the OS choose a free port, and holding both clients open at
            // once keeps the two ports distinct. Both are released when the using block ends, so
            // they are free at that moment but not reserved.
            using (UdpClient first = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            using (UdpClient second = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                SenderPort = (ushort)((IPEndPoint)first.Client.LocalEndPoint).Port;
                ReceiverPort = (ushort)((IPEndPoint)second.Client.LocalEndPoint).Port;
            }
        }

        public void Serialize()
        {
            ObjectSerializer<Settings>.Serialize(this);
        }

        public static Settings Create(string instance)
        {
            return ObjectSerializer<Settings>.Deserialize(instance);
        }
    }
}
