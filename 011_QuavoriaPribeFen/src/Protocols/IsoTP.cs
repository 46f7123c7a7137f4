using DsCanDriverShell;

namespace Quavoria.PribeFen.Protocols
{
    /// <summary>
    /// Aggregated CAN protocol ISO Transport Protocol
    /// </summary>
    public class IsoTP : CanProtocol, CanProtocolIf
    {
        #region private members
        protected IsoTPReceiver m_isoTpReceiver;
        protected IsoTPSender m_isoTpSender;
        protected bool m_active;
        #endregion

        #region properties
        /************************************/
        /// <summary>
        /// Enable / disable activity
        /// </summary>
        public bool Active
        {
            get { return m_active; }
            set
            {
                m_active = value;
                if (m_isoTpReceiver != null)
                    m_isoTpReceiver.Active = value;
                if (m_isoTpSender != null)
                    m_isoTpSender.Active = value;
            }
        }
        #endregion
        public IsoTP(string instance, CanControl canControl, int thisNodesLogicalCanId, int thisNodesPhysicalCanId, int partnersLogicalCanId, int partnerPhysicalCanId, ReceiveDataCb rdcb):
            this(instance, canControl, thisNodesLogicalCanId, thisNodesPhysicalCanId, partnersLogicalCanId, partnerPhysicalCanId, rdcb, false)
        {
        }
         public IsoTP(string instance, CanControl canControl, int thisNodesLogicalCanId, int thisNodesPhysicalCanId, int partnersLogicalCanId, int partnerPhysicalCanId, ReceiveDataCb rdcb, bool externalCanPump)
        {
            m_isoTpReceiver = new IsoTPReceiver(instance, canControl, thisNodesLogicalCanId, thisNodesPhysicalCanId, partnerPhysicalCanId, rdcb, externalCanPump);
            m_isoTpSender = new IsoTPSender(instance, canControl, thisNodesPhysicalCanId, partnersLogicalCanId, partnerPhysicalCanId, externalCanPump);
            Active = true;
    	 }
        /// <summary>
        /// Initialize class
        /// </summary>
        /// <param name="instance">Instance string for multi CAN node environments</param>
        /// <param name="canControl">shared CanControl object (shared over multiple IsoTP instances)</param>
        /// <param name="thisNodesLogicalCanId">Logical CAN ID of this CAN node</param>
        /// <param name="thisNodesPhysicalCanId">Physical CAN ID of this CAN node</param>
        /// <param name="partnersLogicalCanId">Logical CAN ID of the partners CAN node</param>
        /// <param name="partnerPhysicalCanId">Physical CAN ID of the partners CAN node</param>
    	 public IsoTP(string instance, CanControl canControl, int thisNodesLogicalCanId, int thisNodesPhysicalCanId, int partnersLogicalCanId, int partnerPhysicalCanId)
            : this(instance, canControl, thisNodesLogicalCanId, thisNodesPhysicalCanId, partnersLogicalCanId, partnerPhysicalCanId, false)
        {
        }
 
    	 public IsoTP(string instance, CanControl canControl, int thisNodesLogicalCanId, int thisNodesPhysicalCanId, int partnersLogicalCanId, int partnerPhysicalCanId, bool externalCanPump)
        {
            m_isoTpSender = new IsoTPSender(instance, canControl, thisNodesPhysicalCanId, partnersLogicalCanId, partnerPhysicalCanId, externalCanPump);
            Active = true;
    	 }
 
        /// <summary>
        /// Send Data
        /// </summary>
        /// <param name="data">Data to send</param>
        /// <param name="length">length of data</param>
        /// <param name="addrMode">addressing mode: logical or physical CAN ID</param>
        /// <returns></returns>
        public bool SendData(byte[] data, int length, eSendAddress addrMode)
        {
            if (Active == false)
                return true;

            return m_isoTpSender.SendData(data, length, addrMode);
        }

        /// <summary>
        /// Process incoming CAN message
        /// </summary>
        /// <param name="cm">CanMessage</param>
        /// <returns></returns>
        public bool OnCanMessageArrived(CanMessage cm)
        {
            if (Active == false)
                return false;

            bool retVal = false;
            if (m_isoTpReceiver != null)
                retVal |= m_isoTpReceiver.OnCanMessageArrived(cm);
            if (retVal == true)
                return true;
            if (m_isoTpSender != null)
                retVal |= m_isoTpSender.OnCanMessageArrived(cm);

            return retVal;
        }
    }
}
