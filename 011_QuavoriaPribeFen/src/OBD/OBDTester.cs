/*
 * Polls a vehicle over OBD on CAN through an IsoTP connection. ObdRequests holds a list of
 * ObdMeasurementRequest entries that are loaded by instance name, given a default entry and saved
 * again. A DispatcherTimer tick runs SendCommandList, which sends a mode 0x01 request for each
 * active entry whose countdown has run out. After each send it waits until ReceiveData sees a 0x41
 * response, shutdown is requested or a timeout passes. Shutdown stops the timer and sets a flag
 * that ends any list walk or wait in progress.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Serialization;
using Quavoria.PribeFen.Protocols;
using Quavoria.Project;
using DsCanDriverShell;
using Quavoria.WpfTools.Monitor;
using System.Threading;

namespace Quavoria.PribeFen.OBD
{
    /// <summary>
    /// The property texts can be made 'official'
    /// when/if being used within different applications.
    /// </summary>
    [XmlRoot("Data", Namespace = "", IsNullable=false)]
    public class ObdMeasurementRequest : ISerializableObject
    {
        [XmlElement(IsNullable = false)]
        public string InstanceName { get; set; }
        public bool Active { get; set; }
        public int RequestId { get; set; }
        public int TimeBase { get; set; }

        /// <summary>
        /// Counts down in timer ticks. When an object comes from the parameterless constructor this
        /// starts at 0, so its first CountDown fires straight away.
        /// </summary>
        protected int m_timer;

        public ObdMeasurementRequest()
        {
        }

        public ObdMeasurementRequest(string instanceName, bool active, int requestId, int timeBase)
        {
            InstanceName = instanceName;
            Active = active;
            RequestId = requestId;
            TimeBase = timeBase;
            m_timer = TimeBase;
        }

        /// <summary>
        /// Returns true once every TimeBase calls and reloads the counter then; with TimeBase 3 the
        /// calls return false, false, true. A TimeBase of 0 or less makes every call return true.
        /// </summary>
        public bool CountDown()
        {
            m_timer--;
            if (m_timer <= 0)
            {
                m_timer = TimeBase;
                return true;
            }
            return false;
        }

        public void Serialize()
        {
            ObjectSerializer<ObdMeasurementRequest>.Serialize(this);
        }

        public static ObdMeasurementRequest Create(string instanceName)
        {
            return ObjectSerializer<ObdMeasurementRequest>.Deserialize(instanceName);
        }
    }

    public class ObdRequests : ISerializableObject
    {
        protected ObservableCollection<ObdMeasurementRequest> m_requestList;
        public ObservableCollection<ObdMeasurementRequest> RequestList { get { return m_requestList; } }

        [XmlElement(IsNullable = false)]
        public string InstanceName { get; set; }

        public ObdRequests()
        {
            m_requestList = new ObservableCollection<ObdMeasurementRequest>();
        }

        public void Serialize()
        {
            ObjectSerializer<ObdRequests>.Serialize(this);
        }

        public static ObdRequests Create(string instanceName)
        {
            return ObjectSerializer<ObdRequests>.Deserialize(instanceName);
        }

        /// <summary>
        /// Adds the default "Vehicle Speed" entry (PID 0x0D, inactive, time base 1) only if no
        /// entry already uses that name, so a loaded list never gets a duplicate.
        /// </summary>
        public void InitDefault()
        {
            var defReq = new ObdMeasurementRequest("Vehicle Speed", false, 0x0D, 1);
            var result = from el in m_requestList where el.InstanceName == defReq.InstanceName select el;
            if (result.Count() == 0)
                m_requestList.Add(defReq);
        }
    }

    public class OBDTester
    {
        public delegate void ProcessData(byte id, float value);

        protected IsoTP m_vehicleObdConnection;
        protected TsMonitor m_tsMonitor;
        public ObdRequests m_obdRequests;
        protected DispatcherTimer m_timer;
        protected byte[] m_getMeasurementBuffer;
        public bool m_dataRequested;
        public bool m_shutdown;
        private byte[] m_requestCommand;

        public OBDTester(string instanceId, CanControl canControl)
        {
            Init(instanceId, canControl, null);
        }

        public OBDTester(string instanceId, CanControl canControl, TsMonitor tsMonitor)
        {
            Init(instanceId, canControl, tsMonitor);
        }

        protected void Init(string instanceId, CanControl canControl, TsMonitor tsMonitor)
        {
            const int cPhysAddrTx = 0x7E8;
            const int cPhysAddrRx = 0x7E8;
            const int cFuncAddrTx = 0x7DF;
            const int cFuncAddrRx = 0x7E0;

            m_timer = new DispatcherTimer();
            // The lambda adapts the timer's Tick event to TimerTick.
            m_timer.Tick += (sender, e) => { TimerTick(sender, e); }; // Convert delegate and func

            m_getMeasurementBuffer = new byte[2];
            m_getMeasurementBuffer[0] = 0x01;

            m_tsMonitor = tsMonitor;

            m_vehicleObdConnection = new IsoTP(instanceId, canControl,
                cPhysAddrTx, cPhysAddrRx, cFuncAddrTx, cFuncAddrRx,
                new CanProtocol.ReceiveDataCb(this.ReceiveData));

            // The request list is loaded by instance id, then given the default entry, then saved,
            // so the saved configuration always contains that entry.
            m_obdRequests = ObdRequests.Create(instanceId);
            m_obdRequests.InitDefault();
            m_obdRequests.Serialize();
            m_dataRequested = false;
            m_shutdown = false;

            m_requestCommand = new byte[2];
            // Byte 0 stays at the OBD mode 0x01. SendCommandList rewrites byte 1 with each
            // request's PID and reuses this same buffer for every send.
            m_requestCommand[0] = 0x01;
        }

        public void Shutdown()
        {
            StopTimer();
            m_shutdown = true;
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

        protected void TimerTick(object sender, EventArgs e)
        {
            SendCommandList();
        }

        /// <summary>
        /// The dialog edits the live RequestList in place. The list is saved once ShowDialog
        /// returns, whatever the dialog returned.
        /// </summary>
        public void ChangeSettings()
        {
            OBDTesterDlg dlg = new OBDTesterDlg();
            dlg.Bind(m_obdRequests.RequestList);
            dlg.ShowDialog();
            m_obdRequests.Serialize();
        }

        public bool SendCommand(byte[] data)
        {
            // The whole array is sent using logical addressing, and the method returns true
            // whatever SendData does.
            m_vehicleObdConnection.SendData(data, data.Length, CanProtocol.eSendAddress.Logical);
            return true;
        }

        /// <summary>
        /// Runs on the timer's dispatcher thread and handles entries in list order. The shutdown
        /// check at the top of the loop lets Shutdown stop the walk partway through the list.
        /// </summary>
        protected void SendCommandList()
        {
            foreach (var requestCommand in m_obdRequests.RequestList)
            {
                if (m_shutdown)
                    return;

                if (!requestCommand.Active)
                    continue;

                // CountDown is only called for active entries, so an inactive entry's counter does
                // not move.
                if (!requestCommand.CountDown())
                    continue;

                // The flag is raised before sending so that a reply arriving during SendData still
                // clears it.
                m_dataRequested = true;
                m_requestCommand[1] = (byte)requestCommand.RequestId;
                SendCommand(m_requestCommand);
                // Waits up to 50 × 10 ms = 500 ms for each request and blocks the timer's thread
                // for that time. The wait ends early when ReceiveData clears the flag or Shutdown
                // sets m_shutdown.
                for (int i = 0; i < 50; i++)
                {
                    if (!m_dataRequested || m_shutdown)
                    {
                        break;
                    }
                    Thread.Sleep(10);
                }
            }
        }

        public void ReceiveData(byte[] data, int length)
        {
            // Any response starting with 0x41 ends the wait, whatever PID it carries. The value
            // itself is not read here.
            if (data[0] == 0x41) // obd response
            {
                m_dataRequested = false;
            }
        }

        /// <summary>
        /// Scans forward from startIndex and returns the first matching position, or -1. If
        /// startIndex is at or past the end it returns -1.
        /// </summary>
        protected int FirstIndexOf(byte[] data, int startIndex, byte value)
        {
            for (int j = startIndex; j < data.Length; j++)
            {
                if (data[j] == value)
                {
                    return j;
                }
            }
            return (-1);
        }
    }
}
