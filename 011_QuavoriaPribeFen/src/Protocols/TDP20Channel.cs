/*
 * Runs the setup and teardown of a TP2.0-style channel over CAN, either as the side that opens the
 * channel or as the side that answers an open request. The constructor registers
 * OnCanMessageArrived with the CAN control, and from then on m_status decides which CAN id is
 * accepted and which handler runs. Each handler checks the message, moves the state on and sends
 * the next message. The initiator path is OpenChannel, RequestConnectionSetup and
 * OnConnectionSetupAck, the responder path is OnOpenChannelRequest and OnConnectionSetupRequest,
 * and both end in connected; failed checks fall back to readyForConnection.
 */
using System;

using DsCanDriverShell;
using Quavoria.Project;

namespace Quavoria.PribeFen.Protocols
{
    public class TDP20Channel
    {
        public enum eStatus
        {
            off,
            readyForConnection,
            requestSent,
            connectionSetupSent,
            connectionAcknowlegeSent,
            connected,
            disconnectSent,
            waitingForMessageAcknowledge
        }

        // application type of a channel (setup byte 6), echoed back by the partner
        public enum CHANNEL_TYPE
        {
            eCCP = 0x20     // CAN calibration protocol
        }

        /// <summary>
        /// Open requests travel on CanBaseId plus the sender's logical address, and the channel ids
        /// announced during setup are offsets from it too.
        /// </summary>
        private const int CanBaseId = 0x200;

        private eStatus m_status;
        private string m_instance;

        private int m_partnersLogicalAddress;
        private int m_thisNodesLogicalAddress;

        /// <summary>
        /// CAN id this node receives channel traffic on; it is set when the channel is opened or an
        /// open request is answered.
        /// </summary>
        private int m_thisNodesCanId;
        /// <summary>
        /// CAN id the partner receives on, read from the partner's open request or reply; setup and
        /// disconnect messages are sent here.
        /// </summary>
        private int m_partnersCanId;
        private int m_listenCanId;

        private int m_applicationType;

        // tp2.0 channel setup parameters
        private int m_maxTelegramBeforeAcknowledge;
        /// <summary>
        /// Both timers are negotiated during setup through Min and Max and are sent in bytes 2 and
        /// 4 of the setup message.
        /// </summary>
        private Tp20TimerValue m_timeOutForAcknowledgeTelegrams;
        private Tp20TimerValue m_minimalTimeBetweenSendTelegrams;

        private CanControl m_canControl;
        /// <summary>
        /// Holds a timer as seconds in a float and converts it to and from one byte. The top two
        /// bits select the time base, from 0 for 0.1 ms up to 3 for 100 ms, and the low six bits
        /// hold the count of that base.
        /// </summary>
        protected class Tp20TimerValue
        {
            //104.4.1 TIME BASE
            //T1 := 0.1ms
            //T2 := 1ms
            //T3 := 10ms
            //T4 := 100ms
            static float[] timeBase = new float[4] { 0.1f, 0.01f, 0.001f, 0.0001f };
            private float m_fValue;

            public byte ByteValue
            {
                get
                {
                    /// convert time values to DtP2.0 encoded values
                    return ToByte(m_fValue);
                }
            }
            public float FloatValue
            {
                get { return m_fValue; }
            }

            public Tp20TimerValue(float fValue)
            {
                m_fValue = fValue;
            }

            public Tp20TimerValue(byte bValue)
            {
                m_fValue = ToFloat(bValue);
            }
            /// <summary>
            /// Tries the bases from coarsest to finest, stops at the first whose count exceeds 1
            /// and stores 3 minus that index in the top bits. For 0.1f, 0.1/0.1 is 1, which is not
            /// above 1, so 0.1/0.01 = 10 is taken at index 1, giving (2&lt;&lt;6)|10 = 0x8A; 0.01f
            /// gives 0x4A the same way.
            /// </summary>
            static byte ToByte(float value)
            {
                int nTB = 0;
                int nTTB = 0;

                for (nTB = 0; nTB < 4; nTB++)
                {
                    float ttb = value / timeBase[nTB];
                    if (ttb > 1.0)
                    {
                        nTTB = (int)Math.Round(ttb);
                        break;
                    }
                }
                byte nByte = (byte)(((3 - nTB) << 6) | (nTTB & 0x3f));
                return nByte;
            }

            /// <summary>
            /// Reverses ToByte: 0x8A has count 10 and base code 2, which selects timeBase[1] =
            /// 0.01, so the result is 0.1 s.
            /// </summary>
            static float ToFloat(byte value)
            {
                int nTTB = value & 0x3f;
                int nTB = (0x03 & (value >> 6));
                float fTime = timeBase[3 - nTB] * nTTB;
                return fTime;
            }

            /// <summary>
            /// Compares both values as whole counts of 0.1 ms, so nearly equal floats count as the
            /// same, and stores the larger count back in seconds. Rounding to 0.1 ms therefore also
            /// changes the kept value.
            /// </summary>
            public void Max(Tp20TimerValue other)
            {
                // this has to take rounding-errors of float comparison into account
                int a = (int)Math.Round(m_fValue * 10000.0);
                int b = (int)Math.Round(other.m_fValue * 10000.0);
                int max = (b > a) ? b : a;
                m_fValue = max * 0.0001f;
            }
            /// <summary>
            /// Same as Max, but keeps the smaller count; the other value is left unchanged.
            /// </summary>
            public void Min(Tp20TimerValue other)
            {
                // this has to take rounding-errors of float comparison into account
                int a = (int)Math.Round(m_fValue * 10000.0);
                int b = (int)Math.Round(other.m_fValue * 10000.0);
                int min = (b < a) ? b : a;
                m_fValue = min * 0.0001f;
            }

        }

        /// <summary>
        /// tp2.0 style can message flag bit acces, specific to can identifiers used
        /// in the protocol
        /// </summary>
        protected class RxTxId 
        {
            /// <summary>
            /// The Tx field uses message bytes 2 and 3 and the Rx field bytes 4 and 5, with the low
            /// byte first in each pair.
            /// </summary>
            protected IdField m_rxId;
            protected IdField m_txId;

            // the valid flag is 0, when valid, otherwise its 1
            public bool RxInfoValid
            {
                set { m_rxId.IsValid = value; }
                get { return m_rxId.IsValid; }
            }

            public bool TxInfoValid
            {
                set { m_txId.IsValid = value; }
                get { return m_txId.IsValid; }
            }

            public int RxId
            {
                set { m_rxId.Id = value; }
                get { return m_rxId.Id; }
            }

            public int TxId
            {
                set { m_txId.Id = value; }
                get { return m_txId.Id; }
            }


            /// <summary>
            /// Both fields keep the array read from cm.data at this point, so the setters write
            /// into that array.
            /// </summary>
            public RxTxId(CanMessage cm)
            {
                m_txId = new IdField(cm.data, 2, 3);
                m_rxId = new IdField(cm.data, 4, 5);
            }

            /// <summary>
            /// Reads and writes an 11-bit CAN id split over two bytes. The low eight bits sit in
            /// the low byte, the top three bits in bits 0-2 of the high byte, and the validity
            /// marker in bits 3-7 of the high byte.
            /// </summary>
            protected class IdField
            {
                protected byte[] m_data;
                protected int m_lbo;
                protected int m_hbo;
                public IdField(byte[] data, int lbOffset, int hbOffset)
                {
                    m_lbo = lbOffset;
                    m_hbo = hbOffset;
                    m_data = data;
                }
                public bool IsValid
                {
                    // Valid only when all five bits 3-7 of the high byte are zero.
                    get { return ((m_data[m_hbo] >> 3) & 0x1f) == 0; }
                    set
                    {
                        // Writing false puts 2 into bits 3-7, which sets 0x10, while bits 0-2 keep
                        // the top of the id, so the id and the flag can be set in either order.
                        int n = value ? 0 : 2;
                        m_data[m_hbo] &= 7; // clear bits
                        m_data[m_hbo] |= (byte)((n << 3)); // ident type is 'std'
                    }
                }
                public int Id
                {
                    // For example, high byte 0x03 and low byte 0x00 give (3<<8)+0 = 0x300; the
                    // flag bits are masked off.
                    get { return ((m_data[m_hbo] & 0x07) << 8) + m_data[m_lbo]; }
                    set
                    {
                        m_data[m_lbo] = (byte)(value & 0xff);
                        m_data[m_hbo] &= 0xf8;
                        m_data[m_hbo] |= (byte)((value >> 8) & 0x7);
                    }
                }
            }
        }
        public eStatus Status
        {
            get { return m_status; }
        }

        /// <summary>
        /// Starts in readyForConnection with a 100 ms acknowledge timeout, a 10 ms send gap and a
        /// block size of 15, and registers its receive handler with the CAN control.
        /// </summary>
        public TDP20Channel(string instance, CanControl canControl, int thisNodeslogicalAddress, int listenCanId)
        {
            m_instance = instance;
            m_canControl = canControl;
            m_timeOutForAcknowledgeTelegrams = new Tp20TimerValue(0.1f); // 100 ms
            m_minimalTimeBetweenSendTelegrams = new Tp20TimerValue(0.01f);   // 10 ms
            m_maxTelegramBeforeAcknowledge = 15;
            m_listenCanId = listenCanId + CanBaseId;
            m_thisNodesLogicalAddress = thisNodeslogicalAddress;
            m_status = eStatus.readyForConnection;
            canControl.AddCanReadback(new ProcessCanMessageCb(OnCanMessageArrived));
        }

        /// <summary>
        /// Sends the open request as initiator and moves to requestSent; it does nothing when the
        /// CAN control is not open. With this node's id 0x300, the data becomes partner address,
        /// 0xC0, 0x00, 0x10, 0x00, 0x03 and the application type, sent with length 7: the Tx field
        /// is not valid with id 0, and the Rx field is valid with 0x300.
        /// </summary>
        public void OpenChannel(int partnerslogicalAddress, int applicationType)
        {
            if (m_canControl.Status != CanControl.eStatus.open) return;

            m_partnersLogicalAddress = partnerslogicalAddress;
            m_applicationType = applicationType;

            // The request goes out on CanBaseId plus this node's own logical address, while
            // OnCanMessageArrived expects the reply on CanBaseId plus the partner's address.
            int destinationId = CanBaseId + m_thisNodesLogicalAddress;

            CanMessage cm = new CanMessage();
            cm.data = new byte[8];

            cm.data[0] = (byte)partnerslogicalAddress;
            cm.data[1] = 0xc0;

            RxTxId rxTxId = new RxTxId(cm);
            rxTxId.TxInfoValid = false;
            rxTxId.TxId = 0;
            rxTxId.RxInfoValid = true;
            m_thisNodesCanId = CanBaseId + 0x100; // see DtP2.0 5.2.2 
            rxTxId.RxId = m_thisNodesCanId;

            cm.data[6] = (byte)applicationType;

            cm.canId = destinationId;
            cm.length = 7;

            m_status = eStatus.requestSent;

            m_canControl.Send(cm);
        }

        /// <summary>
        /// Sends the one-byte 0xA8 disconnect only when the bus is open and the channel is
        /// connected, and returns false otherwise; OnDisconnectAck then handles the partner's
        /// answer in disconnectSent.
        /// </summary>
        public bool CloseChannel()
        {
            if (m_canControl.Status != CanControl.eStatus.open) return false;
            if (m_status!=eStatus.connected) return false;

            CanMessage cm = new CanMessage(new byte[] { 0xa8, 0, 0, 0, 0, 0, 0, 0 });
            cm.length = 1;
            cm.canId = m_partnersCanId;

            m_status = eStatus.disconnectSent;

            m_canControl.Send(cm);

            return true;
        }

        /// <summary>
        /// Called, when a can message is received
        /// </summary>
        /// <param name="cm"></param>
        protected bool OnCanMessageArrived(CanMessage cm)
        {
            switch (m_status)
            {
                case eStatus.off:
                    return false;

                case eStatus.readyForConnection:
                    if (cm.canId != m_listenCanId) return false;
                    return OnOpenChannelRequest(cm);

                case eStatus.requestSent:
                    if (cm.canId != m_partnersLogicalAddress + CanBaseId) return false;
                    RequestConnectionSetup(cm);
                    return true;

                // Both connectionAcknowlegeSent and connectionSetupSent wait on this node's own
                // channel id, which is the Rx id it announced.
                case eStatus.connectionAcknowlegeSent:
                    if (cm.canId != m_thisNodesCanId) return false;
                    return OnConnectionSetupRequest(cm);

                case eStatus.connectionSetupSent:
                    if (cm.canId != m_thisNodesCanId) return false;
                    return OnConnectionSetupAck(cm);

                case eStatus.connected:
                    if (cm.canId != m_thisNodesCanId) return false;
                    OnChannelMessage(cm);
                    return true;
                case eStatus.disconnectSent:
                    if (cm.canId != m_thisNodesCanId) return false;
                    OnDisconnectAck(cm);
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Responder side: accepts only an open request with opcode 0xC0 addressed to this node,
        /// with the Tx field not valid and the Rx field valid. A bad flag shows an error and resets
        /// to readyForConnection, while a wrong opcode or address is ignored without a state
        /// change.
        /// </summary>
        public bool OnOpenChannelRequest(CanMessage icm)
        {
            if (m_canControl.Status != CanControl.eStatus.open) return false;

            int opCode = icm.data[1];
            if (opCode != 0xc0) return false;

            int destinationAddress = icm.data[0];
            if (destinationAddress != m_thisNodesLogicalAddress) return false;
                        
            RxTxId rxTxId = new RxTxId(icm);
            if (rxTxId.TxInfoValid)
            {
                UiMessage.Display(string.Format("TP20Protocol [{0}] OnOpenChannelRequest: Unexpected InfoTx. Expected {1}, received {2}. Skipping message", m_instance, false, rxTxId.TxInfoValid), UiMessage.eType.error);
                AbortConnection();
                return false;
            }
            if (!rxTxId.RxInfoValid)
            {
                UiMessage.Display(string.Format("TP20Protocol [{0}] OnOpenChannelRequest: Unexpected InfoRx. Expected {1:x4}, received {2:x4}. Skipping message", m_instance, true, rxTxId.RxInfoValid), UiMessage.eType.error);
                AbortConnection();
                return false;
            }
            // The partner's announced Rx id becomes the id this node sends to, and the partner's
            // logical address is the request's CAN id minus CanBaseId.
            m_partnersCanId = rxTxId.RxId;

            m_applicationType = icm.data[6];
            m_partnersLogicalAddress = icm.canId - CanBaseId;

            CanMessage cm = new CanMessage();

            cm.data = new byte[8];

            cm.data[0] = (byte)m_partnersLogicalAddress;
            cm.data[1] = 0xd0;

            // dummy rxTx to fill data array
            rxTxId = new RxTxId(cm);
            
            // The 0xD0 reply echoes the partner's id in the Tx field and announces this node's id
            // 0x32E (0x200 + 0x12E) in the Rx field, both marked valid, with the application type
            // in byte 6.
            m_thisNodesCanId = CanBaseId + 0x12e; // see DtP2.0 5.2.2 
            rxTxId.TxId = m_partnersCanId;
            rxTxId.TxInfoValid = true;
            rxTxId.RxId = m_thisNodesCanId;
            rxTxId.RxInfoValid = true;

            cm.data[6] = (byte)m_applicationType;

            cm.canId = CanBaseId + m_thisNodesLogicalAddress;
            cm.length = 7;

            m_status =  eStatus.connectionAcknowlegeSent;

            m_canControl.Send(cm);

            return true;
        }
        /// <summary>
        /// Initiator side: checks, in this order, the destination address, the 0xD0 opcode, both
        /// valid flags, that the Tx field echoes this node's id and that the application type
        /// matches. Any failure shows an error and resets to readyForConnection; on success the
        /// 0xA0 setup message is sent.
        /// </summary>
        protected bool RequestConnectionSetup(CanMessage cm)
        {
            if (cm.data[0] != (byte)m_thisNodesLogicalAddress)
            {
                UiMessage.Display(string.Format("TP20Protocol [{0}] OnConnectionRequestAck: Unexpected logical Destination a address. Expected {1:x4}, received {2:x4}. Skipping message", m_instance, m_thisNodesLogicalAddress, cm.data[0]), UiMessage.eType.error);
                AbortConnection();
                return false;
            }

            int opCode = cm.data[1];
            if (opCode != 0xd0)
            {
                UiMessage.Display(string.Format("TP20Protocol [{0}] OnConnectionRequestAck: Unexpected Opcode. Expected {1:x4}, received {2:x4}. Skipping message", m_instance, 0xd0, cm.data[1]), UiMessage.eType.error);
                AbortConnection();
                return false;
            }

            RxTxId rxTxId = new RxTxId(cm);
            if (!rxTxId.TxInfoValid)
            {
                UiMessage.Display(string.Format("TP20Protocol [{0}] OnConnectionRequestAck: Unexpected InfoTx. Expected {1}, received {2}. Skipping message", m_instance, true, rxTxId.TxInfoValid), UiMessage.eType.error);
                AbortConnection();
                return false;
            }
            if (!rxTxId.RxInfoValid)
            {
                UiMessage.Display(string.Format("TP20Protocol [{0}] OnConnectionRequestAck: Unexpected InfoRx. Expected {1}, received {2}. Skipping message", m_instance, true, rxTxId.RxInfoValid), UiMessage.eType.error);
                AbortConnection();
                return false;
            }
            m_partnersCanId = rxTxId.RxId;
            if (rxTxId.TxId != m_thisNodesCanId)
            {
                UiMessage.Display(string.Format("TP20Protocol [{0}] OnConnectionRequestAck: Unexpected returned CAN Id. Expected {1:x4}, received {2:x4}. Skipping message", m_instance, m_thisNodesCanId, rxTxId.TxId), UiMessage.eType.error);
                AbortConnection();
                return false;
            }
            if (cm.data[6] != m_applicationType)
            {
                UiMessage.Display(string.Format("TP20Protocol [{0}] OnConnectionRequestAck: Unexpected Application type. Expected {1:x4}, received {2:x4}. Skipping message", m_instance, m_applicationType, cm.data[6]), UiMessage.eType.error);
                AbortConnection();
                return false;
            }

            m_status = eStatus.connectionSetupSent;

            SendConnectionSetup(0xa0);
            return true;
        }

        /// <summary>
        /// Only the state is reset; stored addresses, ids and negotiated parameters stay as they
        /// were.
        /// </summary>
        protected void AbortConnection()
        {
            m_status = eStatus.readyForConnection;
        }

        /// <summary>
        /// The data is opcode, block size in the low four bits, acknowledge timeout byte, 0xFF,
        /// send gap byte and 0xFF, sent with length 6 to the partner's id; with the defaults this
        /// is opcode, 0x0F, 0x8A, 0xFF, 0x4A, 0xFF.
        /// </summary>
        protected void SendConnectionSetup(byte opCode)
        {
            byte timeOut = m_timeOutForAcknowledgeTelegrams.ByteValue;
            byte timeBetweenTelegrams = m_minimalTimeBetweenSendTelegrams.ByteValue;
            CanMessage cm = new CanMessage(new byte[] { opCode, (byte)(m_maxTelegramBeforeAcknowledge & 0xf), timeOut, 0xff, timeBetweenTelegrams, 0xff, 0, 0 });
            cm.length = 6;
            cm.canId = m_partnersCanId;
            m_canControl.Send(cm);
        }

        /// <summary>
        /// Responder side: expects the partner's 0xA0 setup and keeps the smaller block size, the
        /// smaller acknowledge timeout and the larger send gap. It then goes to connected and
        /// answers with 0xA1 carrying the agreed values; e.g. its own block size of 15 and the
        /// partner's 8 give 8.
        /// </summary>
        protected bool OnConnectionSetupRequest(CanMessage cm)
        {
            if (cm.data[0] != 0xa0)
            {
                UiMessage.Display(string.Format("TP20Protocol [{0}] OnConnectionRequest: Unexpected TCPI1. Expected {1:x4}, received {2:x4}. Skipping message", m_instance, 0xa0, cm.data[0]), UiMessage.eType.error);
                AbortConnection();
                return false;
            }
            m_maxTelegramBeforeAcknowledge &= 0xf;
            m_maxTelegramBeforeAcknowledge = m_maxTelegramBeforeAcknowledge < cm.data[1] ? m_maxTelegramBeforeAcknowledge : cm.data[1];
            m_timeOutForAcknowledgeTelegrams.Min(new Tp20TimerValue(cm.data[2]));
            m_minimalTimeBetweenSendTelegrams.Max(new Tp20TimerValue(cm.data[4]));

            m_status = eStatus.connected;
            SendConnectionSetup(0xa1);
            return true;
        }
        /// <summary>
        /// Initiator side: expects 0xA1 and keeps the smaller block size, the larger acknowledge
        /// timeout and the smaller send gap of the two. It then goes to connected without sending
        /// anything.
        /// </summary>
        protected bool OnConnectionSetupAck(CanMessage cm)
        {
            if (cm.data[0] != 0xa1)
            {
                UiMessage.Display(string.Format("TP20Protocol [{0}] OnConnectionSetupAck: Unexpected TCPI1. Expected {1:x4}, received {2:x4}. Skipping message", m_instance, 0xa1, cm.data[0]), UiMessage.eType.error);
                AbortConnection();
                return false;
            }
            m_maxTelegramBeforeAcknowledge &= 0xf;
            m_maxTelegramBeforeAcknowledge = m_maxTelegramBeforeAcknowledge < cm.data[1] ? m_maxTelegramBeforeAcknowledge : cm.data[1];
            m_timeOutForAcknowledgeTelegrams.Max(new Tp20TimerValue(cm.data[2]));
            m_minimalTimeBetweenSendTelegrams.Min(new Tp20TimerValue(cm.data[4]));

            m_status = eStatus.connected;
            return true;
        }

        /// <summary>
        /// Ends a close started by CloseChannel: a 0xA8 answer returns to readyForConnection, and
        /// any other first byte also resets the state after showing an error.
        /// </summary>
        protected bool OnDisconnectAck(CanMessage cm)
        {
            if (cm.data[0] != 0xa8)
            {
                UiMessage.Display(string.Format("TP20Protocol [{0}] OnDisconnectAck: Unexpected TCPI1. Expected {1:x4}, received {2:x4}. Skipping message", m_instance, 0xa8, cm.data[0]), UiMessage.eType.error);
                AbortConnection();
                return false;
            }

            m_status = eStatus.readyForConnection;
            return true;
        }

        /// <summary>
        /// In connected, 0xA8 from the partner is answered and closes the channel, 0xA3 is answered
        /// with a one-byte 0xA1, and any other first byte is ignored.
        /// </summary>
        protected bool OnChannelMessage(CanMessage cm)
        {
            if (cm.data[0] == 0xa8)
            {
                SendDisconnectAcknowledge();
                return true;
            }
            else if (cm.data[0] == 0xa3)
            {
                SendConnectionAcknowledge();
                return true;
            }
            return false;
        }

        protected void SendDisconnectAcknowledge()
        {
            CanMessage cm = new CanMessage(new byte[] { 0xa8, 0, 0, 0, 0, 0, 0, 0 });
            cm.length = 1;
            cm.canId = m_partnersCanId;

            m_status = eStatus.readyForConnection;

            m_canControl.Send(cm);
        }


        protected void SendConnectionAcknowledge()
        {
            CanMessage cm = new CanMessage(new byte[] { 0xa1, 0, 0, 0, 0, 0, 0, 0 });
            cm.length = 1;
            cm.canId = m_partnersCanId;
            m_canControl.Send(cm);
        }

        /// <summary>
        /// Sets off, after which OnCanMessageArrived ignores every message and Send throws.
        /// </summary>
        public void Close()
        {
            m_status = eStatus.off;
        }

        /// <summary>
        /// Checks that the channel is open and the message length is valid.
        /// </summary>
        /// <param name="message"></param>
        public void Send(byte[] message)
        {
            // Only the off state is rejected; any other state, including one not yet connected,
            // passes this check.
            if (m_status == eStatus.off) throw new Exception(string.Format("Send in TDP20Channel [{0}]:  Bus not open. Giving up", m_instance));
            if (message.Length == 0 || message.Length > 8) throw new Exception(string.Format("Send in TDP20Channel [{0}]: wrong length of message: {1}", m_instance, message.Length));
        }
    }
}
