/*
 * Wraps a TDP20Channel built from the instance id, CAN control and logical address, and opens or
 * closes it toward a gateway address as an eCCP channel. Both calls return true whatever the
 * channel does.
 */
using System.Windows.Threading;
using DsCanDriverShell;
using Quavoria.PribeFen.Protocols;

namespace Quavoria.PribeFen.Logon
{
    public class CarTester
    {
        protected TDP20Channel m_gatewayChannel;
        private int m_logicalAddress;
        private string m_instanceId;

        public CarTester(string instanceId, CanControl canControl, int logicalAddress)
        {
            m_gatewayChannel = new TDP20Channel(instanceId, canControl, logicalAddress, 0);
            m_logicalAddress = logicalAddress;
            m_instanceId = instanceId;
        }

        /// <summary>
        /// The gateway address is passed on to OpenChannel together with the eCCP channel type, and
        /// the result is always true.
        /// </summary>
        public bool OpenGateway(int logicalGatewayAddress)
        {
            m_gatewayChannel.OpenChannel(logicalGatewayAddress, (int)TDP20Channel.CHANNEL_TYPE.eCCP);
            return true;
        }

        public bool CloseGateway()
        {
            m_gatewayChannel.CloseChannel();
            return true;
        }
    }
}
