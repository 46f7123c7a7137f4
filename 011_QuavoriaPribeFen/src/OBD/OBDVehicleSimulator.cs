/*
 * Simulates a vehicle answering OBD and GM DPID requests on CAN. VehicleValue and its two
 * subclasses hold one ramping signal each and encode it into a response frame. VehicleValues
 * groups six OBD values and two DPID values and sends them to the IsoTP OBD connection or the
 * direct TEHCM sender. Incoming requests step the requested value once and send it. When ramping
 * is on, a 10 ms DispatcherTimer also steps every OBD value on its own schedule. Active and
 * RampActive share the m_active flag and turn the OBD connection on and off with it.
 */
using System;
using System.Windows.Threading;
using Quavoria.PribeFen.Protocols;
using DsCanDriverShell;

namespace Quavoria.PribeFen.OBD
{
    /// <summary>
    /// The OBD target application simulates OBD by drop-in additional OBD messages.
    /// </summary>
    public class OBDVehicleSimulator
    {
        /// <summary>
        /// One simulated signal that moves back and forth between low and high. Each step is sent
        /// as a response frame whose header bytes are set by the subclass.
        /// </summary>
        class VehicleValue
        {
            protected int m_signalId;
            protected float m_value;
            protected byte[] m_message;

            protected float m_low;
            protected float m_high;
            protected float m_increment;
            protected int m_timerInterval;
            protected int m_timer;

            protected CanProtocolIf m_vehicleObdConnection;
            protected bool m_is16Bit;
            protected float m_factor;
            protected int m_dataStartIdx;

            public float Value => m_value;
            public int SignalId => m_signalId;

            public VehicleValue(CanProtocolIf vehicleObdConnection, int signalId, float low, float high, float rampTimeS, int rampTimerMs, int timerInterval, bool is16Bit, float factor)
            {
                m_vehicleObdConnection = vehicleObdConnection;
                m_message = new byte[8];
                m_signalId = signalId;
                m_value = low;
                m_low = low;
                m_high = high;
                // Sized so one full sweep from low to high takes rampTimeS seconds when Tick runs
                // every rampTimerMs ms. For RPM it is (6500 − 500) × 1 / (1000 × 5 / 10) = 12 per
                // step, which is 500 steps of 10 ms. Intake air gives 80 × 50 / 2000 = 2 per step
                // every 500 ms, so 40 steps over 20 s.
                m_increment = (m_high - m_low) * timerInterval / (1000.0f * rampTimeS / rampTimerMs);
                m_timerInterval = timerInterval;
                m_timer = timerInterval;
                m_is16Bit = is16Bit;
                m_factor = factor;
                m_dataStartIdx = 0;
            }

            public void Reset()
            {
                m_value = m_low;
                m_timer = m_timerInterval;
            }

            public void Inc()
            {
                m_value += m_increment;

                // The direction flips only after a bound has been passed, so a value can be one
                // step outside the range when it is sent; RPM reaches 6512 before turning back.
                if (m_value > m_high || m_value < m_low)
                    m_increment = -m_increment;
            }

            public void Tick()
            {
                m_timer--;

                // m_timer counts Tick calls, so the value only moves once every m_timerInterval
                // ticks.
                if (m_timer > 0)
                    return;

                m_timer = m_timerInterval;

                Inc();

                SendValue();
            }

            public void SendValue()
            {
                // The value is scaled by m_factor and cut to an integer, so RPM 1200 with factor 4
                // becomes 4800.
                int intValue = (int)(m_factor * m_value);
                // The length is 2 plus the data width, whichever subclass set the header bytes.
                int sendLength = 2; // id + command

                if (m_is16Bit)
                {
                    // 16-bit values are stored high byte first, so 4800 = 0x12C0 becomes 0x12,
                    // 0xC0. Negative values keep their two's-complement bytes; −20 sent as 8-bit
                    // becomes 0xEC.
                    m_message[m_dataStartIdx] = (byte)((intValue >> 8) & 0xFF);
                    m_message[m_dataStartIdx + 1] = (byte)(intValue & 0xFF);
                    sendLength += 2;
                }
                else
                {
                    m_message[m_dataStartIdx] = (byte)(intValue & 0xFF);
                    sendLength += 1;
                }

                m_vehicleObdConnection.SendData(m_message, sendLength, CanProtocol.eSendAddress.Physical);
            }

        }

        class ObdValue : VehicleValue
        {
            public ObdValue(CanProtocolIf vehicleObdConnection, int signalId, float low, float high, float rampTimeS, int rampTimerMs, int timerInterval, bool is16Bit, float factor)
                : base(vehicleObdConnection, signalId, low, high, rampTimeS, rampTimerMs, timerInterval, is16Bit, factor)
            {
                // OBD frames are 0x41, the PID, then the data from index 2.
                m_message[0] = 0x41; // OBD response
                m_message[1] = (byte)signalId;
                m_dataStartIdx = 2;
            }
        }

        class GmDpidValue : VehicleValue
        {
            public GmDpidValue(CanProtocolIf vehicleObdConnection, int signalId, float low, float high, float rampTimeS, int rampTimerMs, int timerInterval, bool is16Bit, float factor)
                : base(vehicleObdConnection, signalId, low, high, rampTimeS, rampTimerMs, timerInterval, is16Bit, factor)
            {
                // DPID frames begin with the signal id and carry the data from index 1.
                m_message[0] = (byte)signalId;
                m_dataStartIdx = 1;
            }
        }

        /// <summary>
        /// Holds the simulated signals, indexed by the constants below. Only the OBD values are
        /// ticked and reset; the DPID values change only when they are requested.
        /// </summary>
        class VehicleValues
        {
            public ObdValue[] m_obdValue;
            public const int cEngineRpmId = 0;
            public const int cVehicleSpeedId = 1;
            public const int cIntakeAirTemp = 2;
            public const int cCalculatedLoadValue = 3;
            public const int cEngineCoolantTemp = 4;
            public const int cThrottlePosition = 5;

            public const int cNrObdValues = 6;

            public GmDpidValue[] m_gmDpidValue;
            public const int cTransSpeed = 0;
            public const int cTransTemp = 1;

            public const int cNrGmPidValues = 2;

            const int cBasicTimerMs = 10;

            public VehicleValues(IsoTP vehicleObdConnection, DirectTP vehicleDirectTEHCMSender)
            {
                // Obd
                m_obdValue = new ObdValue[VehicleValues.cNrObdValues];

                // The arguments are PID, low, high, ramp seconds, tick length in ms, ticks per
                // step, 16-bit flag and scale factor.
                m_obdValue[cEngineRpmId] = new ObdValue(vehicleObdConnection, 0x0C, 500, 6500, 5, cBasicTimerMs, 1, true, 4);
                m_obdValue[cVehicleSpeedId] = new ObdValue(vehicleObdConnection, 0x0D, 0, 220, 10, cBasicTimerMs, 1, false, 1);
                m_obdValue[cIntakeAirTemp] = new ObdValue(vehicleObdConnection, 0x0F, -20, 60, 20, cBasicTimerMs, 50, false, 1);
                m_obdValue[cCalculatedLoadValue] = new ObdValue(vehicleObdConnection, 0x04, 0, 100, 5, cBasicTimerMs, 6, false, 1);
                m_obdValue[cEngineCoolantTemp] = new ObdValue(vehicleObdConnection, 0x05, -10, 120, 20, cBasicTimerMs, 50, false, 1);
                m_obdValue[cThrottlePosition] = new ObdValue(vehicleObdConnection, 0x11, 10, 100, 10, cBasicTimerMs, 5, false, 1);
                // Gm DPIDS
                m_gmDpidValue = new GmDpidValue[VehicleValues.cNrGmPidValues];
                // The DPID values send through the direct sender, not through the IsoTP
                // connection.
                m_gmDpidValue[cTransSpeed] = new GmDpidValue(vehicleDirectTEHCMSender, 0xF6, 100, 1500, 5, cBasicTimerMs, 1, true, 4.0f);
                m_gmDpidValue[cTransTemp] = new GmDpidValue(vehicleDirectTEHCMSender, 0xF5, 20, 90, 20, cBasicTimerMs, 50, false, 1.0f);
            }

            /// <summary>
            /// Expects mode 0x01 in byte 0 and the PID in byte 1. A matching value is stepped once
            /// and then sent, so each request sees a new value. It returns false when nothing
            /// matched, so the caller can try other handlers.
            /// </summary>
            public bool OnReceiveObdRequest(byte[] data, int length)
            {
                if (data[0] == 0x01) // OBD request
                {
                    int signalId = data[1];

                    for (int i = 0; i < m_obdValue.Length; i++)
                    {
                        if (m_obdValue[i].SignalId == signalId)
                        {
                            m_obdValue[i].Inc();
                            m_obdValue[i].SendValue();
                            return true;
                        }
                    }
                }
                return false;
            }

            public bool OnReceiveGmDpidRequest(byte[] data, int length)
            {
                if (data[0] == 0xAA) // Gm DPID request
                {
                    // In a DPID request the signal id is in byte 2, not byte 1.
                    int signalId = data[2];

                    for (int i = 0; i < m_gmDpidValue.Length; i++)
                    {
                        if (m_gmDpidValue[i].SignalId == signalId)
                        {
                            m_gmDpidValue[i].Inc();
                            m_gmDpidValue[i].SendValue();
                            return true;
                        }
                    }
                }
                return false;
            }

            public void Reset()
            {
                for (int i = 0; i < m_obdValue.Length; i++)
                {
                    m_obdValue[i].Reset();
                }
            }

            public void Tick()
            {
                for (int i = 0; i < m_obdValue.Length; i++)
                {
                    m_obdValue[i].Tick();
                }
            }
        }

        protected IsoTP m_vehicleObdConnection;
        protected IsoTP m_vehicleTEHCMConnection;
        protected DirectTP m_vehicleDirectTEHCMSender;
        protected DispatcherTimer m_timer;
        private VehicleValues m_vehicleValues;
        private bool m_active;
        private byte[] m_message;

        const float cRampLowSpeed = 500.0f;
        const float cRampHighSpeed = 5500.0f;
        const float cRampTimeS = 5.0f;
        const int cRampTimerMs = 10;

        /// <summary>
        /// Only switches the OBD connection; the ramp timer is left as it is.
        /// </summary>
        public bool Active
        {
            get { return m_active; }
            set { m_active = value; m_vehicleObdConnection.Active = value;  }
        }

        /// <summary>
        /// Turning the ramp on also resets the OBD values to their low bounds, sets the 10 ms
        /// interval and starts the timer. Turning it off stops the timer and keeps the current
        /// values.
        /// </summary>
        public bool RampActive
        {
            get { return m_active; }
            set
            {
                m_active = value;
                m_vehicleObdConnection.Active = value;
                if (value)
                {
                    m_vehicleValues.Reset();
                    SetTimer(cRampTimerMs); // We assume this equals the the ramp resolution
                    StartTimer();
                }
                else
                {
                    StopTimer();
                }
            }
        }

        public OBDVehicleSimulator(string instanceId, CanControl canControl)
        {
            Init(instanceId, canControl);
            m_message = new byte[8];
        }

        /// <summary>
        /// Builds the OBD IsoTP connection, a second IsoTP connection for TEHCM and a direct
        /// sender. All three use the same instance id with different suffixes.
        /// </summary>
        protected void Init(string instanceId, CanControl canControl)
        {
            const int cFuncAddrTx = 0x7DF;
            const int cFuncAddrRx = 0x7E0;
            const int cPhysAddrTx = 0x7E8;
            const int cPhysAddrRx = 0x7E8;

            m_vehicleObdConnection = new IsoTP(instanceId, canControl,
                cFuncAddrTx, cFuncAddrRx, cPhysAddrTx, cPhysAddrRx,
                new CanProtocol.ReceiveDataCb(this.ReceiveObdData));

            const int cFuncAddrTxTEHCM = 0x7E2;
            const int cFuncAddrRxTEHCM = 0x7E2;
            const int cPhysAddrTxTEHCM = 0x7EA;
            const int cPhysAddrRxTEHCM = 0x7EA;

            m_vehicleTEHCMConnection = new IsoTP(instanceId + "TEHCM", canControl,
                cFuncAddrTxTEHCM, cFuncAddrRxTEHCM, cPhysAddrTxTEHCM, cPhysAddrRxTEHCM,
                new CanProtocol.ReceiveDataCb(this.ReceiveTEHCMData));

            const int cDirectNa = 0x7E2;
            const int cExpectedNa = 0x7E2;
            const int cNodeAddress = 0x5EA;
            const int cTci = 0x5EA;

            m_vehicleDirectTEHCMSender = new DirectTP(instanceId + "TEHCMD", canControl,
                cDirectNa, cExpectedNa, cNodeAddress, cTci);

            // The values are built after both senders exist, because each value keeps the
            // connection it sends on.
            m_vehicleValues = new VehicleValues(m_vehicleObdConnection, m_vehicleDirectTEHCMSender);

            m_timer = new DispatcherTimer();
            m_timer.Tick += (sender, e) => { TimerTick(sender, e); }; // Convert delegate TimerTick
            SetTimer(cRampTimerMs); // We assume this equals the the ramp resolution
        }

        /// <summary>
        /// Ignores every request while inactive. It tries the OBD value table first and handles
        /// vehicle info (mode 0x09) only when no value matched.
        /// </summary>
        public void ReceiveObdData(byte[] data, int length)
        {
            if (!Active) return;

            if (m_vehicleValues.OnReceiveObdRequest(data, length))
                return;

            if (data[0] == 0x09) // Vehicle Info
            {
                if (data[1] == 0x02) // VIN number
                {
                    string vinNr = "WAUZZ 12345678910 " + "abcdefg" + " " + "hijklmn" + " " + "opqrstu" + " " +  "xyz";
                    // The response is 0x49 0x02 followed by each character of the string cast to a
                    // byte, so its length is the string length plus 2.
                    byte[] responseMessage = new byte[vinNr.Length + 2];
                    responseMessage[0] = 0x49; // Get VIN number
                    responseMessage[1] = 0x02;
                    for (int i = 0; i < vinNr.Length; i++)
                        responseMessage[i + 2] = (byte)vinNr[i];
                    int responseMessageLength = vinNr.Length + 2;
                    m_vehicleObdConnection.SendData(responseMessage, responseMessageLength, CanProtocol.eSendAddress.Physical);
                }
            }
        }

        /// <summary>
        /// Unlike ReceiveObdData, this handler does not check Active. DPID requests with id 0 are
        /// heartbeats and get a zeroed 8-byte frame; other ids go to the DPID table.
        /// </summary>
        public void ReceiveTEHCMData(byte[] data, int length)
        {
            if (data[0] == 0xAA) // Gm DPID request
            {
                if (data[2] == 0) // Heart beat
                {
                    for (int i = 0; i < 8; i++)
                        m_message[i] = 0;
                    m_vehicleDirectTEHCMSender.SendData(m_message, 8, CanProtocol.eSendAddress.Physical); // Sent a full direct transport frame to keep things simple..
                }
                else
                {
                    if (m_vehicleValues.OnReceiveGmDpidRequest(data, length))
                        return;
                }
            }
            else if (data[0] == 0x2C) // Purple transfer
            {
                // Answers 0x6C and echoes byte 1 of the request over the TEHCM IsoTP connection.
                // It uses the shared m_message buffer, so only its first two bytes are sent.
                m_message[0] = 0x6C; // Purple response 
                m_message[1] = data[1];
                m_vehicleTEHCMConnection.SendData(m_message,2, CanProtocol.eSendAddress.Physical);
            }
        }

        /// <summary>
        /// Sends 5000 OBD RPM frames of 7 bytes each, back to back. It turns the connection on for
        /// the burst and then restores it to the m_active setting.
        /// </summary>
        public unsafe void OneShot()
        {
            float dummy = 0.1f;
            float dummyDelta = 0.01f;
            // The pointer exposes the raw in-memory bytes of the float, in the machine's byte
            // order. They are copied into bytes 3 to 6 of each frame.
            byte* ptr = (byte*)&dummy;

            m_message[0] = 0x41; // OBD reponse
            m_message[1] = 0x0C; // RPM
            float rpm = 1200;
            int rpmInt = ((int)(rpm * 4)) & 0xFFFF;
            // Only the high byte of the scaled RPM is written; 1200 × 4 = 4800 puts 0x12 in byte
            // 2.
            m_message[2] = (byte)((rpmInt >> 8) & 0xFF);

            m_vehicleObdConnection.Active = true;

            for (int spamCount=0; spamCount < 5000; spamCount++)
            {
                for (int i = 0; i < 4; i++)
                    m_message[3 + i] = ptr[i];

                dummy += dummyDelta;

                // The float sweeps between about 0.1 and 1.0 in steps of 0.01, changing direction
                // once it passes either bound.
                if (dummy > 1.0f)
                    dummyDelta = -dummyDelta;
                else if (dummy < 0.1f)
                    dummyDelta = -dummyDelta;


                m_vehicleObdConnection.SendData(m_message, 7, CanProtocol.eSendAddress.Physical);
            }
            m_vehicleObdConnection.Active = m_active;
        }

        /// <summary>
        /// A value of 0 or less is ignored and the previous interval is kept.
        /// </summary>
        public void SetTimer(int ms)
        {
            if (ms > 0)
                m_timer.Interval = TimeSpan.FromMilliseconds(ms);
        }

        public void StartTimer()
        {
            m_timer.IsEnabled = true;
        }

        public void StopTimer()
        {
            m_timer.IsEnabled = false;
        }

        public bool IsTimerEnabled()
        {
            return m_timer.IsEnabled;
        }

        /// <summary>
        /// Each tick steps the OBD values only; DPID values are left unchanged.
        /// </summary>
        protected void TimerTick(object sender, EventArgs e)
        {
            m_vehicleValues.Tick();
        }
    }
}
