/*
 * Creates a TDP20Channel for the given instance id, CAN control and logical address, and keeps
 * that address and id. It has no other behaviour.
 */
using System.Windows.Threading;
using DsCanDriverShell;
using Quavoria.PribeFen.Protocols;
using System.Windows.Media.Media3D;

namespace Quavoria.PribeFen.Logon
{
    public class GatewaySimulator
    {
        protected TDP20Channel m_tdpChannel;
        private int m_logicalAddress;
        private string m_instanceId;

        public GatewaySimulator(string instanceId, CanControl canControl, int logicalAddress)
        {
            m_tdpChannel = new TDP20Channel(instanceId, canControl, logicalAddress, 0);
            m_logicalAddress = logicalAddress;
            m_instanceId = instanceId;
        }
    }
}
