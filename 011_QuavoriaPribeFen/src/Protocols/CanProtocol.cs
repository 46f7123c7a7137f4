using Quavoria.PribeFen.Record;
using DsCanDriverShell;

namespace Quavoria.PribeFen.Protocols
{
    public abstract class CanProtocol
    {
        public enum eSendAddress
        {
            Logical = 0,
            Physical

        }


        /// <summary>
        ///  A delegate that will be invoked on arrival off a can message which belongs to this channel
        /// </summary>
        public delegate void ReceiveDataCb(byte[] data, int length);

        protected CanProtocol()
        {

        }

    }

    public class DirectTP : CanProtocol, CanProtocolIf
    {
        protected DirectTPReceiver m_directTpReceiver;
        protected DirectTPSender m_directTpSender;
        protected bool m_active;

        public bool Active
        {
            get { return m_active; }
            set 
            { 
                m_active = value;

                if (m_directTpReceiver != null)
                    m_directTpReceiver.Active = value; 

                if (m_directTpSender != null)
                    m_directTpSender.Active = value;
            }
        }



        public DirectTP(string instance, CanControl canControl, int thisNodesLogicalCanId, int thisNodesPhysicalCanId, int partnersLogicalCanId, int partnerPhysicalCanId, ReceiveDataCb rdcb)
            : this (instance, canControl, thisNodesLogicalCanId,  thisNodesPhysicalCanId,  partnersLogicalCanId,  partnerPhysicalCanId, rdcb, false)
        {
        }

        
        
        public DirectTP(string instance, CanControl canControl, int thisNodesLogicalCanId, int thisNodesPhysicalCanId, int partnersLogicalCanId, int partnerPhysicalCanId, ReceiveDataCb rdcb, bool externalCanPump)
        {
            m_directTpReceiver = new DirectTPReceiver(instance, canControl, thisNodesLogicalCanId, thisNodesPhysicalCanId, partnerPhysicalCanId, rdcb, externalCanPump);
            m_directTpSender = new DirectTPSender(instance, canControl, thisNodesPhysicalCanId, partnersLogicalCanId, partnerPhysicalCanId);
            Active = true;

        }

        public DirectTP(string instance, CanControl canControl, int thisNodesLogicalCanId, int thisNodesPhysicalCanId, int partnersLogicalCanId, int partnerPhysicalCanId)
        {
            m_directTpSender = new DirectTPSender(instance, canControl, thisNodesPhysicalCanId, partnersLogicalCanId, partnerPhysicalCanId);
            Active = true;

        }

        #region CanProtocolIf Members

        public bool SendData(byte[] data, int length, eSendAddress addrMode)
        {
            if (!Active)
                return true;

            return m_directTpSender.SendData(data, length, addrMode);
        }


        /// <summary>
        /// Callback function which is invoked by others on CAN Message arrival
        /// </summary>
        public bool OnCanMessageArrived(CanMessage cm)
        {
            if (!Active)
                return false;

            bool ret = false;
            // pass it to the receiver
            if (m_directTpReceiver != null)
                ret |= m_directTpReceiver.OnCanMessageArrived(cm);

            if (ret)
                return true;

            return ret;
        }

        #endregion
    }





    /// <summary>
    /// This is a lightweithed transport protocol to transfer messages form/to CAN bus
    /// 
    /// Format for sending to a logical address: CanMessage.length &GreaterEqual; 1 and &LessEqual; 8  : The length of the user data
    /// Format for sending to a physical address: CanMessage.length &GreaterEqual; 2 and &LessEqual; 9 : the first byte is the ISO-TP frame control byte {use ISTP category ZERO and strMin zero ms}
    /// </summary>
    public class DirectTPReceiver
    {
        string m_instance;
        int m_thisNodesLogicalCanId;
        int m_thisNodesPhysicalCanId;
        int m_partnerPhysicalCanId;
        const int m_maxMessageSize = 8;
        byte[] m_dataBuffer;
        protected CanMessage m_outCanMsg;

        public bool Active { get; set; }

        CanControl m_canControl;

        CanProtocol.ReceiveDataCb m_receiveDataCallback;


        public DirectTPReceiver(string instance, CanControl canControl, int thisNodesLogicalCanId, int thisNodesPhysicalCanId, int partnerPhysicalCanId, CanProtocol.ReceiveDataCb rdcb, bool externalCanPump)
        {
            m_instance = instance;
            m_canControl = canControl;
            m_thisNodesLogicalCanId = thisNodesLogicalCanId;
            m_thisNodesPhysicalCanId = thisNodesPhysicalCanId;
            m_partnerPhysicalCanId = partnerPhysicalCanId;
            m_receiveDataCallback = rdcb;
            m_dataBuffer = new byte[m_maxMessageSize];
            m_outCanMsg = new CanMessage();
            Active = true;

            if(canControl != null)
                if (!externalCanPump)
                    canControl.AddCanReadback(OnCanMessageArrived);
        }

        public bool OnCanMessageArrived(CanMessage cm)
        {
            if (cm.canId == m_thisNodesLogicalCanId || cm.canId == m_thisNodesPhysicalCanId)
                return OnSingleFrameChannelMessage(cm);
            else
                return false;
        }


        protected bool OnSingleFrameChannelMessage(CanMessage cm)
        {
           // indicate the data to the upper layer
           if (m_receiveDataCallback != null)
              m_receiveDataCallback(cm.data, cm.length);

            return true;

        }

    }

    /// <summary>
    /// This is a lightweithed transport protocol to transfer messages form/to CAN bus
    /// 
    /// Format for sending to a logical address: CanMessage.length &GreaterEqual; 1 and &LessEqual; 8  : The length of the user data
    /// Format for sending to a physical address: CanMessage.length &GreaterEqual; 2 and &LessEqual; 9 : the first byte is the ISO-TP frame control byte {use ISTP category ZERO and strMin zero ms}
    /// </summary>
    public class DirectTPSender
    {
        string m_instance;
        int m_thisNodesCanId;
        int m_partnersLogicalCanId;
        int m_partnersPhysicalCanId;
        const int m_maxMessageSize = 8;
        byte[] m_dataBuffer;
        protected CanMessage m_outCanMsg;
        public bool Active { get; set; }

        CanControl m_canControl;

  


        public DirectTPSender(string instance, CanControl canControl, int thisNodesCanId, int partnersLogicalCanId, int partnersPhysicalCanId)
        {
            m_instance = instance;
            m_canControl = canControl;
            m_partnersLogicalCanId = partnersLogicalCanId;
            m_thisNodesCanId = thisNodesCanId;
            m_partnersPhysicalCanId = partnersPhysicalCanId;
            m_dataBuffer = new byte[m_maxMessageSize];
            Active = true;
            m_outCanMsg = new CanMessage();

        }




        public bool SendData(byte[] data, int length, CanProtocol.eSendAddress addrMode)
        {
            if (!Active)
                return true;

            if (length <= m_maxMessageSize)
            {
                for (int i = 0; i < length; i++)
                {
                    m_outCanMsg.data[i] = data[i]; 
                }
                
                m_outCanMsg.length = length;

                m_outCanMsg.canId = (addrMode == CanProtocol.eSendAddress.Physical ? m_partnersPhysicalCanId : m_partnersLogicalCanId);
                m_canControl.Send(m_outCanMsg);
                return true;
            }
            else
                return false;
        }
    }
}
