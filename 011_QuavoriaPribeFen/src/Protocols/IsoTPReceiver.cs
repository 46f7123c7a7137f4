using System;
using DsCanDriverShell;
using Quavoria.Project;

namespace Quavoria.PribeFen.Protocols
{
    public class IsoTPReceiver
    {
        #region private members
        private string m_instance;      // to idnentify instance for error message purposes
        private int m_thisNodesLogicalCanId;        // value of this nodes logical CAN id
        private int m_thisNodesPhysicalCanId;        // value of this nodes physical CAN id
        private int m_partnerPhysicalCanId;      // CAN id of the partner node
        private eStatus m_status;   // Current status
        private int m_byteCountMf; // Overall byte count of message data
        private int m_dataIdx;      // Data buffer insert index
        private int m_sequenceNumber;   // seuqence number counter
        private const int m_maxMessageSize = 4096;
        private byte[] m_dataBuffer;    // Buffer to hold receive1d data
        protected CanMessage m_outCanMsg;    // CAN message to send on the CAN bus
        private CanControl m_canControl;  // CAN control object
        private CanProtocol.ReceiveDataCb m_receiveDataCallback;    // Data receive data callback

        #endregion

        #region
        /// <summary>
        /// Enable / disable activity
        /// </summary>
        public bool Active { get; set; }

        #endregion

        /// <summary>
        /// Property: Current status
        /// </summary>
        public eStatus Status { get { return m_status; } }
        public enum eStatus
        {
            off,                        // not active
            readyToReceiveFirstFrame,   // Waiting for first frame of a message
            multiFrameReceive,          // receiving multiple frames for a ISO TP channel
        };

        /// <summary>
        /// Initialize instance
        /// </summary>
        /// <param name="thisNodesLogicalCanId">CAN ID for this nodes data</param>
        /// <param name="canControl">shared CanControl instance</param>
        /// <param name="rdcb">Data Receive Calback</param>
        public IsoTPReceiver(string instance, CanControl canControl, int thisNodesLogicalCanId, int thisNodesPhysicalCanId, int partnerPhysicalCanId, CanProtocol.ReceiveDataCb rdcb, bool externalCanPump)
        {
            m_instance = instance;
            m_canControl = canControl;
            m_thisNodesLogicalCanId = thisNodesLogicalCanId;
            m_thisNodesPhysicalCanId = thisNodesPhysicalCanId;
            m_partnerPhysicalCanId = partnerPhysicalCanId;
            m_status = eStatus.readyToReceiveFirstFrame;
            m_receiveDataCallback = rdcb;
            m_byteCountMf = 0;
            m_dataIdx = 0;
            m_sequenceNumber = 0;
            m_dataBuffer = new byte[m_maxMessageSize];
            m_outCanMsg = new CanMessage();

            Active = true;

            if (canControl != null)
                if (externalCanPump == false)
                    canControl.AddCanReadback(new ProcessCanMessageCb(OnCanMessageArrived));
        } 

        /// <summary>
        /// CAN Message arrived callback
        /// </summary>
        /// <param name="cm"></param>
        /// <returns></returns>
        public bool OnCanMessageArrived(CanMessage cm)
        {
            if (Active == false)
                return false;
            switch (m_status)
            {
                case eStatus.off:
                    return false;
                case eStatus.readyToReceiveFirstFrame:
                    // Check for CAN-ID
                    if (cm.canId != m_thisNodesLogicalCanId)
                        if (cm.canId != m_thisNodesPhysicalCanId)
                            return false;
                    return OnReceiveFirstFrame(cm);
                case eStatus.multiFrameReceive:
                    // Check for correct physicall Can-Idf
                    if (cm.canId != m_thisNodesPhysicalCanId)
                        return false;
                    return OnReceiveMultiFrames(cm);
            }
            return false;
        }

        /// <summary>
        /// Process consecutive
        /// </summary>
        /// <param name="cm"></param>
        /// <returns></returns>
        protected bool OnReceiveMultiFrames(CanMessage cm)
        {
            int mf = (cm.data[0] >> 4) & 0x0f;
            int seqNo = cm.data[0] & 0x0f;
            if (mf != 2)
            {
                UiMessage.Display(string.Format("IsoTPReceive [{0}] OnReceiveMultiFrames: Unexpected MultiFrame PCI. Expected: {1:x2}, Received {2:x2}. AbortConnection",
                    m_instance, (byte)(0x20 + (m_sequenceNumber & 0x0f)), cm.data[0]), 
                    UiMessage.eType.PROG_ERROR);
                AbortConnection();
                return true;
            }
            if (seqNo != m_sequenceNumber)
            {
                UiMessage.Display(string.Format("IsoTPReceive [{0}] OnReceiveMultiFrames: Unexpected MultiFrame PCI. Expected: {1:x2}, Received {2:x2}. AbortConnection",
                    m_instance, (byte)(0x20 + (m_sequenceNumber & 0x0f)), cm.data[0]), 
                    UiMessage.eType.PROG_ERROR);
                AbortConnection();
                return true;
            }
            m_sequenceNumber++;
            m_sequenceNumber &= 0x0f;
            if ((cm.data[0] & 0xf0) == 0x00)
                return OnSingleFrameChannelMessage(cm);
            else
                AddFrameToBuffer(cm, 1);
            return true;
        }

        /// <summary>
        /// Process ISO TP channel "First Frame"
        /// </summary>
        /// <param name="cm"></param>
        /// <returns></returns>
        protected bool OnReceiveFirstFrame(CanMessage cm)
        {
            int mf = (cm.data[0] >> 4) & 0x0f;
            if (mf == 0)
                return OnSingleFrameChannelMessage(cm);
            if (mf == 1)
            {
                m_byteCountMf = 0;
                m_sequenceNumber = 1;
                m_dataIdx = 0;
                m_byteCountMf = ((cm.data[0] & 0x0f) << 8) | cm.data[1];
                m_status = eStatus.multiFrameReceive;
                AddFrameToBuffer(cm, 2);
                SendFlowControl();
            }
            else
                return false;
            return true ;
        }
        protected bool AddFrameToBuffer(CanMessage cm, int startIdx)
        {
            int receiveMax = 8 - startIdx;            
            receiveMax = receiveMax < m_byteCountMf ? receiveMax : m_byteCountMf;

            for (int i = startIdx; i < startIdx + receiveMax; i++)
            {
                m_dataBuffer[m_dataIdx++] = cm.data[i];
            }
            m_byteCountMf -= receiveMax;
            if (m_byteCountMf == 0)
            {
                OnMultiFrameChannelMessage();
                m_status = eStatus.readyToReceiveFirstFrame;
                return true;
            }
            return false;
        }
        /// <summary>
        /// OnSingleFrameChannelMessage: Process ISO TP channel message with a single CAN frame payload
        /// </summary>
        /// <param name="cm"></param>
        /// <returns></returns>
        protected bool OnSingleFrameChannelMessage(CanMessage cm)
        {
            int dataLenght = cm.data[0];

            if (dataLenght > 7 || dataLenght >= cm.data.Length)
            {
                UiMessage.Display(string.Format("IsoTPReceive [{0}] OnSingleFrameChannelMessage: Invalid single frame length {1}",
                    m_instance, dataLenght),
                    UiMessage.eType.PROG_ERROR);
                return false;
            }

            for (int i = 0; i < dataLenght; i++)
                m_dataBuffer[i] = cm.data[i + 1];
            if (m_receiveDataCallback != null)
                m_receiveDataCallback(m_dataBuffer, dataLenght);
            return true;
        }

        /// <summary>
        /// OnMultiFrameChannelMessage: Process ISO TP channel message with multiple CAN frame payload
        /// </summary>
        protected void OnMultiFrameChannelMessage()
        {
            if (m_receiveDataCallback != null)
                m_receiveDataCallback(m_dataBuffer, m_dataIdx);
        }

        /// <summary>
        /// Send Flow an Channel Control
        /// </summary>
        protected void SendFlowControl()
        {
            if (m_canControl.Status != CanControl.eStatus.Open)
            {
                UiMessage.Display(string.Format("IsoTPReceive [{0}] SendFlowControl: CAN not open, AbortConnection", m_instance), UiMessage.eType.PROG_ERROR);
                AbortConnection();
                return;
            }
            byte pfc = 0x03;        // Flow control
            byte fs = 0x00;           // clear to send
            byte ncs = 0;
            byte bs = 0;
            m_outCanMsg.SetData((byte)((pfc << 4) | fs), ncs, bs, 0, 0, 0, 0, 0);
            m_outCanMsg.length = 8;
            m_outCanMsg.canId = m_partnerPhysicalCanId;
            m_canControl.Send(m_outCanMsg);
        }

        /// <summary>
        /// AbortConnection: restore initial status
        /// </summary>
        protected void AbortConnection()
        {
            m_status = eStatus.readyToReceiveFirstFrame;
        }
    }
}
