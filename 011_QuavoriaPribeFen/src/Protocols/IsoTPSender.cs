using System;
using DsCanDriverShell;
using Quavoria.Project;

namespace Quavoria.PribeFen.Protocols
{
    public class IsoTPSender
    {
        #region private members
        private string m_instance;
        private int m_thisNodesCanId;
        private int m_partnersLogicalCanId;
        private int m_partnersPhysicalCanId;
        private eStatus m_status;   // Current status
        private int m_byteCountMf; // Overall byte count of message data
        private int m_dataIdx;      // Data buffer insert index
        private int m_sequenceNumber;   // seuqence number counter
        private const int m_maxMessageSize = 4095;
        private const int m_flowControlTimeoutMs = 1000;    // N_Bs: longest wait for the partner's flow control
        private DateTime m_flowControlWaitStart;    // when the wait for a flow control frame began
        private byte[] m_dataBuffer;    // Buffer to hold data to send
        protected CanMessage m_outCanMsg;    // CAN message to send on the CAN bus
        private CanControl m_canControl;  // CAN control object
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
            readyToSendFirstFrame,   // Ready to send first frame
            multiFrameSentFirstFrame,   // Has sent first frame of a Multiframe message
            multiFrameSend,          // sending multiple frames for a ISO TP channel
        };

        /// <summary>
        /// Initialize instance
        /// </summary>
        /// <param name="thisNodesCanId">CAN ID of this node for flow control frames</param>
        /// <param name="canControl">shared CanControl instance</param>
        public IsoTPSender(string instance, CanControl canControl, int thisNodesCanId, int partnersLogicalCanId, int partnersPhysicalCanId, bool externalCanPump)
        {
            m_instance = instance;
            m_canControl = canControl;
            m_partnersLogicalCanId = partnersLogicalCanId;
            m_thisNodesCanId = thisNodesCanId;
            m_partnersPhysicalCanId = partnersPhysicalCanId;
            m_status = eStatus.readyToSendFirstFrame;
            m_byteCountMf = 0;
            m_dataIdx = 0;
            m_sequenceNumber = 0;
            m_dataBuffer = new byte[m_maxMessageSize];
            Active = true;
            m_outCanMsg = new CanMessage();
            if (externalCanPump == false)
                canControl.AddCanReadback(new ProcessCanMessageCb(OnCanMessageArrived));
        }

        /// <summary>
        /// Send data
        /// </summary>
        /// <param name="data">data</param>
        /// <param name="length">data length</param>
        /// <param name="addrMode">address mode: physical | logical</param>
        /// <returns></returns>
        public bool SendData(byte[] data, int length, CanProtocol.eSendAddress addrMode)
        {
            if (Active == false)
                return true;

            if(m_status != eStatus.readyToSendFirstFrame)
            {
                if ((DateTime.Now - m_flowControlWaitStart).TotalMilliseconds < m_flowControlTimeoutMs)
                    return false;
                AbortConnection();                              // the partner never answered: give the message up
            }
            if(length <= 7)         // single frame
            {
                m_outCanMsg.SetData((byte)length, 0, 0, 0, 0, 0, 0, 0);
                for (int i = 0; i < length; i++)
                    m_outCanMsg.data[i + 1] = data[i];
                m_outCanMsg.length = 8;
                m_outCanMsg.canId = addrMode == CanProtocol.eSendAddress.Physical ? m_partnersPhysicalCanId : m_partnersLogicalCanId;
                m_canControl.Send(m_outCanMsg);
                return true;
            }
            else        // multi frame
            {
                if (length > m_maxMessageSize)
                {
                    UiMessage.Display(string.Format("IsoTPSender [{0}] Message too long: Exspected max {1}, actual: {2}", m_instance, m_maxMessageSize, length), UiMessage.eType.PROG_ERROR);
                    return false;
                }
                for (int i = 0; i < length; i++)
                {
                    m_dataBuffer[i] = data[i];
                }
                m_byteCountMf = length;
                m_dataIdx = 0;
                m_sequenceNumber = 0;
                byte mfh = (byte)(0x10 + ((length >> 8) & 0x0f));
                m_outCanMsg.SetData(mfh, (byte)(length & 0xff), 0, 0, 0, 0, 0, 0);
                int fill = length < 6 ? length : 6;
                for (int i = 0; i < fill; i++)
                    m_outCanMsg.data[i + 2] = m_dataBuffer[i];
                m_outCanMsg.length = 8;
                m_outCanMsg.canId = addrMode == CanProtocol.eSendAddress.Physical ? m_partnersPhysicalCanId : m_partnersLogicalCanId;
                m_status = eStatus.multiFrameSentFirstFrame;

                // prepare next multi frame
                m_byteCountMf -= fill;
                m_dataIdx += fill;
                m_sequenceNumber++;

                // Sent
                m_flowControlWaitStart = DateTime.Now;
                m_canControl.Send(m_outCanMsg);
                return true;
            }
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
                case eStatus.multiFrameSentFirstFrame:
                    if (cm.canId != m_thisNodesCanId)
                        return false;
                    return OnReceiveFlowControl(cm);
            }
            return false;
        }

        /// <summary>
        /// Process flow control: send consecutive frames
        /// </summary>
        /// <param name="cm"></param>
        /// <returns></returns>
        protected bool OnReceiveFlowControl(CanMessage cm)
        {
            if ((cm.data[0] & 0xf0) != 0x30)                    // not a flow control frame
                return false;
            int flowStatus = cm.data[0] & 0x0f;
            m_flowControlWaitStart = DateTime.Now;
            if (flowStatus == 1)                                // wait: expect another flow control frame
                return true;
            if (flowStatus != 0)                                // overflow or invalid: abort
            {
                AbortConnection();
                return true;
            }
            int blockSize = cm.data[1];
            int stMin = cm.data[2];
            int sepMs = stMin <= 0x7f ? stMin : ((stMin >= 0xf1 && stMin <= 0xf9) ? 1 : 0x7f);
            // For all message segments
            int segmentCount = m_byteCountMf / 7;
            for (int i = 0; i < segmentCount + 1; i++)              // send n+1 frames
            {
                if (i > 0 && sepMs > 0)
                    System.Threading.Thread.Sleep(sepMs);
                m_flowControlWaitStart = DateTime.Now;              // sending, or waiting from the block's last frame
                if (SendMultiFrameMessage() == true)               // last frame?
                {
                    m_status = eStatus.readyToSendFirstFrame;
                    return true;
                }
                if (blockSize != 0 && i + 1 >= blockSize)          // block done: wait for next flow control
                    return true;
            }
            m_status = eStatus.readyToSendFirstFrame;
            return true;
        }

        /// <summary>
        /// Send a multi frame. Return true if it was the last frame of the message
        /// </summary>
        /// <returns></returns>
        protected bool SendMultiFrameMessage()
        {
            CanMessage cm = new CanMessage();
            if (m_byteCountMf == 0)                     // nothing to send
                return true;

            int fill = 7 < m_byteCountMf ? 7 : m_byteCountMf;           // 7: single CAN frame max capacity

            byte mh = (byte)(0x20 | m_sequenceNumber);
            m_sequenceNumber++;
            m_sequenceNumber &= 0x0f;
            cm.data[0] = mh;
            for (int i = 0; i < fill; i++)
            {
                cm.data[i + 1] = m_dataBuffer[m_dataIdx];
                m_dataIdx++;
            }
            m_byteCountMf -= fill;

            cm.length = 8;
            cm.canId = m_partnersPhysicalCanId;
            m_canControl.Send(cm);
            if (m_byteCountMf == 0)
                return true;
            return false;
        }

        /// <summary>
        /// AbortConnection: restore initial status
        /// </summary>
        protected void AbortConnection()
        {
            m_status = eStatus.readyToSendFirstFrame;
        }
	 
	 }
}
