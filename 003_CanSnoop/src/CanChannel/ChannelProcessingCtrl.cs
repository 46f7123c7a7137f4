/*
 * Runs one CAN channel. It builds the channel's I/O and control objects from the saved per-channel
 * settings, starts the driver at the chosen classic or FD rates, and goes on the bus if that is
 * enabled. Each received frame fans out to the read monitor, the file-log callback and, when the
 * decoder is active, the DBC decoder. Decoded values come back through a callback that forwards
 * them to an outside handler, the text monitor and the digital readouts. The bindable properties
 * save each toggle in m_cpVM and then drive the OBD tester, sequencer and vehicle simulator.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Quavoria.PribeFen.DigitalReadout;
using Quavoria.PribeFen.DecoderSettings;
using Quavoria.PribeFen.OBD;
using Quavoria.PribeFen.Playback;
using Quavoria.PribeFen.Sequencer;
using Quavoria.PribeFen.Utils;
using Quavoria.WpfTools.Monitor;
using DsCanAnalysis;
using DsCanDriverShell;

namespace CanSnoop.CanChannel
{
    /// <summary>
    /// Bound as DataContext by ProcessActivationUC, so each setter here runs when a checkbox there
    /// changes. Most setters save state through m_cpVM.Serialize before or after acting.
    /// </summary>
    public class ChannelProcessingCtrl : INotifyPropertyChanged
    {
        // Fields
        private CanControl m_canControl;
        private CanIo m_canIo;
        private CanMonitor m_readMonitor;
        private CanMonitor m_writeMonitor;
        private MDbcDecoder m_dbcDecoder;
        private OBDTester m_obdTester;
        private OBDVehicleSimulator m_vehicleObdSimulator;
        /// <summary>
        /// Kept only in this field, not in m_cpVM, so the ramp is off after every construction.
        /// </summary>
        private bool m_vehicleRampActive;
        private SequencerController m_sequencerController;
        private DigRdOutController m_digRdOutController;

        public CanControl TheCanControl => m_canControl;

        public CanIo TheCanIo => m_canIo;

        public SequencerController TheSequenceController => m_sequencerController;

        /// <summary>
        /// Fixed list built by CreateAppSignals and passed to the decoder settings dialog. It is
        /// null until the constructor reaches that call.
        /// </summary>
        private List<AppSignal> ApplicationSignals { get; set; }

        private Dictionary<string, string> m_bitRates;
        /// <summary>
        /// key: bitrate xx k, xx M
        /// value: name of the rate enum member
        /// </summary>
        public Dictionary<string, string> BitRates
        {
            get { return m_bitRates; }
            set { m_bitRates = value; OnPropertyChanged("BitRates"); }
        }

        private Dictionary<string, string> m_fdArbitrationRates;
        /// <summary>
        /// key: bitrate xx k, xx M
        /// value: name of the rate enum member
        /// </summary>
        public Dictionary<string, string> FdArbitrationRates
        {
            get { return m_fdArbitrationRates; }
            set { m_fdArbitrationRates = value; OnPropertyChanged("FdArbitrationRates"); }
        }

        private Dictionary<string, string> m_fdDataRates;
        /// <summary>
        /// key: bitrate xx k, xx M
        /// value: name of the rate enum member
        /// </summary>
        public Dictionary<string, string> FdDataRates
        {
            get { return m_fdDataRates; }
            set { m_fdDataRates = value; OnPropertyChanged("FdDataRates"); }
        }

        private KeyValuePair<string, string> m_selectedCanBitRate;
        public KeyValuePair<string, string> SelectedCanBitRate
        {
            get { return m_selectedCanBitRate; }
            set
            {
                // Value holds an enum member name, parsed below. Enum.Parse throws if it is null
                // or not a member of CanInfo.eBitrate.
                m_selectedCanBitRate = value;

                // The driver is always stopped first, so picking a rate whose enum value is 0
                // leaves the channel stopped and off the bus.
                StopCan();

                CanInfo.eBitrate bitrateTemp = (CanInfo.eBitrate)System.Enum.Parse(typeof(CanInfo.eBitrate), m_selectedCanBitRate.Value);
                m_cpVM.SelectedCanBitrate = bitrateTemp.ToString();

                // Restart only for a nonzero rate. GoOnBus then restores the saved bus state
                // rather than forcing the channel on.
                if (bitrateTemp != 0)
                {
                    StartCanPerSetting();
                    GoOnBus(m_cpVM.CanBusEnabled);
                }

                OnPropertyChanged("SelectedCanBitRate");
            }
        }

        public bool IsCanFd
        {
            get { return m_cpVM.IsCanFd; }
            set
            {
                // Going through the CanBusEnabled setter saves false and takes the channel off the
                // bus before the mode switch. Nothing here goes back on the bus, so the channel
                // stays off until the user enables it again.
                CanBusEnabled = false;
                m_cpVM.IsCanFd = value;
                StopCan();
                StartCanPerSetting();

                OnPropertyChanged("IsCanFd");
            }
        }

        private KeyValuePair<string, string> m_selectedFdArbitrationRate;
        public KeyValuePair<string, string> SelecteFdArbitrationRate
        {
            get { return m_selectedFdArbitrationRate; }
            set
            {
                m_selectedFdArbitrationRate = value;

                StopCan();

                CanInfo.eFdArbitrationrate fdArbitrationRateTemp = (CanInfo.eFdArbitrationrate)System.Enum.Parse(typeof(CanInfo.eFdArbitrationrate), m_selectedFdArbitrationRate.Value);
                m_cpVM.SelecteFdArbitrationRate = fdArbitrationRateTemp.ToString();

                // Same stop-then-restart pattern as SelectedCanBitRate. StartCanPerSetting rereads
                // all three selections, so a change here also reapplies the current classic rate.
                if (fdArbitrationRateTemp != 0)
                {
                    StartCanPerSetting();
                    GoOnBus(m_cpVM.CanBusEnabled);
                }

                OnPropertyChanged("SelecteFdArbitrationRate");
            }
        }

        private KeyValuePair<string, string> m_selectedFdDataRate;
        public KeyValuePair<string, string> SelectedFdDataRate
        {
            get { return m_selectedFdDataRate; }
            set
            {
                m_selectedFdDataRate = value;

                StopCan();

                CanInfo.eFdDatarate fdDataRateTemp = (CanInfo.eFdDatarate)System.Enum.Parse(typeof(CanInfo.eFdDatarate), m_selectedFdDataRate.Value);
                m_cpVM.SelectedFdDataRate = fdDataRateTemp.ToString();

                if (fdDataRateTemp != 0)
                {
                    StartCanPerSetting();
                    GoOnBus(m_cpVM.CanBusEnabled);
                }

                OnPropertyChanged("SelectedFdDataRate");
            }
        }

        /// <summary>
        /// Always parses the classic bitrate; in FD mode it also parses both FD selections and
        /// passes all three. The selected pairs must already be filled by InitializeRate, because a
        /// default pair has a null Value and Enum.Parse rejects null.
        /// </summary>
        protected void StartCanPerSetting()
        {
            CanInfo.eBitrate bitrateTemp = (CanInfo.eBitrate)System.Enum.Parse(typeof(CanInfo.eBitrate), m_selectedCanBitRate.Value);
            if (!IsCanFd)
            {
                m_canControl.Start(bitrateTemp);
                return;
            }

            CanInfo.eFdArbitrationrate fdArbitrationRateTemp = (CanInfo.eFdArbitrationrate)System.Enum.Parse(typeof(CanInfo.eFdArbitrationrate), m_selectedFdArbitrationRate.Value);
            CanInfo.eFdDatarate fdDataRateTemp = (CanInfo.eFdDatarate)System.Enum.Parse(typeof(CanInfo.eFdDatarate), m_selectedFdDataRate.Value);
            m_canControl.Start(IsCanFd, bitrateTemp, fdArbitrationRateTemp, fdDataRateTemp);
        }

        public bool CanBusEnabled
        {
            get
            {
                return m_cpVM.CanBusEnabled;
            }
            set
            {
                // Saved before acting, so the next session restores the same bus state. The rate
                // setters and the PlaybackOff case read this saved value back.
                m_cpVM.CanBusEnabled = value;
                m_cpVM.Serialize();
                GoOnBus(m_cpVM.CanBusEnabled);
                OnPropertyChanged("CanBusEnabled");
            }
        }


        public string ChannelHeader
        {
            get
            {
                return m_instanceName + " Processing";
            }
        }


        public bool ReadMonitorActive
        {
            get
            {
                return m_cpVM.ReadMonitorActive;
            }
            set
            {
                // The saved flag is the user's choice. OnPauseMonitorCommand can switch the
                // monitor off without changing it.
                m_cpVM.ReadMonitorActive = value;
                m_readMonitor.Active = value;
                m_cpVM.Serialize();
            }
        }


        public bool WriteMonitorActive
        {
            get
            {
                return m_cpVM.WriteMonitorActive;
            }
            set
            {
                m_cpVM.WriteMonitorActive = value;
                m_writeMonitor.Active = value;
                m_cpVM.Serialize();
            }
        }

        public void ChangeObdSettings()
        {
            m_obdTester.ChangeSettings();
        }

        public void ChangeSequencerSettings()
        {
            m_sequencerController.ChangeSettings();
        }

        public void StartSequence()
        {
            m_sequencerController.OnControlAction(SequencerController.eControlAction.StartSequence);
        }

        public void VehicleSimulatorOneShot()
        {
            m_vehicleObdSimulator.OneShot();
        }

        public void ChangeDecoderSettings()
        {
            m_dbcDecoder.ChangeSettings(ApplicationSignals);
        }

        public bool ObdTimerActive
        {
            get
            {
                // Asks the tester itself rather than the saved flag, so it reflects the actual
                // timer state.
                return m_obdTester.IsTimerEnabled();
            }
            set
            {
                if (value == true)
                {
                    m_obdTester.StartTimer();
                }
                else
                {
                    m_obdTester.StopTimer();
                }
                m_cpVM.ObdTimerActive = value;
                m_cpVM.Serialize();
            }
        }


        public bool SequencerTimerActive
        {
            get
            {
                return m_cpVM.SequencerTimerActive;
            }
            set
            {
                // The getter returns the saved flag. ActivateSequencers relies on assigning true
                // again to reach StartTimer.
                if (value == true)
                {
                    m_sequencerController.StartTimer();
                }
                else
                {
                    m_sequencerController.StopTimer();
                }

                m_cpVM.SequencerTimerActive = value;
                m_cpVM.Serialize();
            }
        }


        public bool DecoderMonitorActive
        {
            get
            {
                return m_cpVM.DecoderMonitorActive;
            }
            set
            {
                // Only gates the text output in OnCanMessageDecodedCb; the outside callback and
                // the readouts still receive values.
                m_cpVM.DecoderMonitorActive = value;
                m_cpVM.Serialize();
            }
        }


        public bool DecoderActive
        {
            get
            {
                return m_cpVM.DecoderActive;
            }
            set
            {
                // Read on every received frame by OnCanDecoderMessage. When false, frames skip the
                // decoder and no decoded values are produced.
                m_cpVM.DecoderActive = value;
                m_cpVM.Serialize();
            }
        }


        public bool VehicleSimulatorActive
        {
            get
            {
                return m_cpVM.VehicleSimulatorActive;
            }
            set
            {
                if (value == true)
                {
                    // Turning the simulator on first clears the ramp through its setter. That
                    // setter calls back here only when its value is true, so the pair cannot loop.
                    VehicleRampActive = false;
                }

                m_cpVM.VehicleSimulatorActive = value;
                m_cpVM.Serialize();

                m_vehicleObdSimulator.Active = value;
                // Raised for the partner property because it may have just been cleared, so its
                // checkbox follows.
                OnPropertyChanged("VehicleRampActive");
            }
        }


        public bool VehicleRampActive
        {
            get
            {
                return m_vehicleRampActive;
            }
            set
            {
                // Mirror of VehicleSimulatorActive: the two are mutually exclusive. The ramp flag
                // itself is not part of m_cpVM.
                if (value == true)
                {
                    VehicleSimulatorActive = false;
                }

                m_vehicleRampActive = value;
                m_cpVM.Serialize();
                m_vehicleObdSimulator.RampActive = value;
                OnPropertyChanged("VehicleSimulatorActive");
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copies the event to a local so a handler removed between the null check and the call
            // cannot cause a null reference.
            var handler = this.PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool HasVehicleSimulator
        {
            get
            {
                // Always true here, so every construction creates m_vehicleObdSimulator. The
                // vehicle properties and VehicleSimulatorOneShot rely on it existing.
                return true;
            }
        }


        public Visibility ShowVehicleSimulator
        {
            get
            {
                return HasVehicleSimulator ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        // Constructors
        public ChannelProcessingCtrl(int channelId, string instanceName, TsMonitor viewMonitor, StackPanel digInstrumentPanel, OnManagedCanMessageDecodedCb onManagedDecodeCb, ProcessCanMessageCb logToFileWriteCb)
        {
            // The settings object comes first, because later steps and the IsCanFd getter read
            // from it.
            m_cpVM = ChannelProcessingVM.Create(instanceName);
            m_instanceName = instanceName;
            m_viewMonitor = viewMonitor;
            m_canChannelId = channelId;
            m_onManagedDecodeCb = onManagedDecodeCb;

            // With no saved name, each list falls back to the name of the enum member with the
            // cast value shown. InitializeRate then throws if that name is not in the list it
            // builds.
            InitializeRate<CanInfo.eBitrate>(out m_bitRates, string.IsNullOrEmpty(m_cpVM.SelectedCanBitrate) ? ((CanInfo.eBitrate)(-2)).ToString() : m_cpVM.SelectedCanBitrate, out m_selectedCanBitRate);
            InitializeRate<CanInfo.eFdArbitrationrate>(out m_fdArbitrationRates, string.IsNullOrEmpty(m_cpVM.SelecteFdArbitrationRate) ? ((CanInfo.eFdArbitrationrate)(-1001)).ToString() : m_cpVM.SelecteFdArbitrationRate, out m_selectedFdArbitrationRate);
            InitializeRate<CanInfo.eFdDatarate>(out m_fdDataRates, string.IsNullOrEmpty(m_cpVM.SelectedFdDataRate) ? ((CanInfo.eFdDatarate)(-1001)).ToString() : m_cpVM.SelectedFdDataRate, out m_selectedFdDataRate);

            m_canIo = new CanIo(instanceName, channelId);
            // CanControl wraps this CanIo, and both must exist before StartCanPerSetting is
            // called.
            m_canControl = new CanControl(instanceName, m_canIo);

            StartCanPerSetting();

            m_readMonitor = new CanMonitor(viewMonitor, instanceName);
            m_writeMonitor = new CanMonitor(viewMonitor, instanceName);

            // Monitor output follows the saved flags from the start, before any UI binding.
            m_readMonitor.Active = m_cpVM.ReadMonitorActive;
            m_writeMonitor.Active = m_cpVM.WriteMonitorActive;

            m_canControl.AddCanReadMonitor(m_readMonitor.Monitor);
            m_canControl.AddCanWriteMonitor(m_writeMonitor.Monitor);

            // for logging to file
            m_canControl.AddCanReadMonitor(logToFileWriteCb);
            m_canControl.AddCanWriteMonitor(logToFileWriteCb);


            // Decoder results come back through OnCanMessageDecodedCb, and settings edits rebuild
            // the readouts. OnCanDecoderMessage is added as a read listener so received frames
            // reach the decoder.
            m_dbcDecoder = new MDbcDecoder(instanceName, OnCanMessageDecodedCb);
            m_dbcDecoder.Create();
            m_dbcDecoder.RegisterOnDecoderModification(OnDecoderSettingsChanged);
            m_canControl.AddCanReadMonitor(OnCanDecoderMessage);

            m_digRdOutController = new DigRdOutController(instanceName, digInstrumentPanel);
            // Needs m_dbcDecoder created first, since the readouts are built from its signal list.
            BuildReadOutDisplay();

            m_obdTester = new OBDTester(instanceName, m_canControl, viewMonitor);
            // Sets the period first, then restores the saved timer state.
            m_obdTester.SetTimer(50);
            if (m_cpVM.ObdTimerActive == true)
            {
                m_obdTester.StartTimer();
            }
            else
            {
                m_obdTester.StopTimer();
            }

            m_sequencerController = new SequencerController(instanceName, m_canControl);

            if (HasVehicleSimulator)
            {
                m_vehicleObdSimulator = new OBDVehicleSimulator(instanceName, m_canControl);
                m_vehicleObdSimulator.Active = m_cpVM.VehicleSimulatorActive;
                // The ramp always starts off, whatever was saved.
                m_vehicleRampActive = false;
            }

            CreateAppSignals();

            // Going on the bus happens last, after every read listener, the decoder and the
            // testers are attached.
            GoOnBus(m_cpVM.CanBusEnabled);
        }

        /// <summary>
        /// Builds the display list for one rate enum. Each member name is split at '_', and the
        /// part after it, minus its final unit letter, is parsed as a number; a name of the form
        /// x_500k gives key 500k and number 500. Names without '_' or with a non-numeric part
        /// throw, and so do two names with the same number.
        /// </summary>
        private void InitializeRate<T>(out Dictionary<string, string> rateDict, string selectedRateString, out KeyValuePair<string, string> selectedRateKVP)
        {
            var rates = new Dictionary<string, string>();
            SortedList<int, string> rateSortList = new SortedList<int, string>();
            foreach (object value in System.Enum.GetValues(typeof(T)))
            {
                var name = System.Enum.GetName(typeof(T), value);
                var strNumS = name.Split('_')[1];
                var strNum = strNumS.Substring(0, strNumS.Length - 1);
                var num = System.Convert.ToInt32(strNum);
                rateSortList.Add(num, name);
            }
            // Names containing M are added first, in ascending numeric order because SortedList
            // keeps its keys sorted. Names containing k follow, from highest to lowest. Names with
            // neither letter are left out.
            foreach (var i in rateSortList.Values.Where(i => i.Contains("M")))
            {
                var sT = i.Split('_')[1];
                rates.Add(sT, i);
            }
            foreach (var j in rateSortList.Keys.OrderByDescending(i => i))
            {
                int io = rateSortList.IndexOfKey(j);
                if (rateSortList.Values[io].Contains("k"))
                {
                    var sTi = rateSortList.Values[io].Split('_')[1];
                    rates.Add(sTi, rateSortList.Values[io]);
                }
            }
            rateDict = rates;

            // Single throws when no entry has the saved name, for example a member left out above.
            selectedRateKVP = rateDict.Where(i => i.Value == selectedRateString).Single();
        }

        /// <summary>
        /// Assigns true again so the setter runs, which starts the sequencer timer and saves.
        /// Nothing happens when the saved flag is false.
        /// </summary>
        public void ActivateSequencers()
        {
            if (this.SequencerTimerActive)
            {
                this.SequencerTimerActive = true;
            }
        }

        protected void CreateAppSignals()
        {
            // IDs 0, 1 and 10 are the signal IDs offered to the decoder settings through
            // ChangeDecoderSettings.
            ApplicationSignals = new List<AppSignal>();
            ApplicationSignals.Add(new AppSignal(0, "RPM", "RPM"));
            ApplicationSignals.Add(new AppSignal(1, "Speed", "km/h"));
            // make same as dig display signal, otherwise, it generates exception of can't find the view
            ApplicationSignals.Add(new AppSignal(10, "Dig. Readout", "-"));
        }

        public void OnPauseMonitorCommand(bool paused)
        {
            // Pause overrides the monitors but leaves the saved flags alone, so unpausing restores
            // each monitor to the user's choice.
            m_readMonitor.Active = !paused && this.m_cpVM.ReadMonitorActive;
            m_writeMonitor.Active = !paused && m_cpVM.WriteMonitorActive;
        }

        public bool OnCanPlaybackMessage(CanMessage cm)
        {
            // Playback frames go straight to the read monitor and the decoder. They do not pass
            // through the file-log callback registered on m_canControl.
            m_readMonitor.Monitor(cm);
            OnCanDecoderMessage(cm);
            return false;
        }

        public bool OnCanDecoderMessage(CanMessage cm)
        {
            if (this.DecoderActive == false)
            {
                return false;
            }
            this.m_dbcDecoder.Decode(cm);
            return false;
        }

        private void OnCanMessageDecodedCb(int dataId, int appSignalId, float value, int time)
        {
            // Order: outside callback first, then the optional text line, then the readout, which
            // applies its own rate limit.
            if (this.m_onManagedDecodeCb != null)
            {
                this.m_onManagedDecodeCb(dataId, appSignalId, value, time);
            }
            if (DecoderMonitorActive == true)
            {
                MonitorDecodedMessage(dataId, appSignalId, value, time);
            }
            DisplayDigitalReadout(dataId, appSignalId, value, time);
        }

        public void StopCan()
        {
            // Goes off the bus before stopping. Every rate change and every IsCanFd change passes
            // through here.
            m_canControl.GoOffBus();
            m_canControl.Stop();
        }

        public void ShutDown()
        {
            // Stops the OBD and sequencer workers before the driver, then saves the settings one
            // last time.
            if (m_obdTester != null)
            {
                m_obdTester.Shutdown();
            }
            if (m_sequencerController != null)
            {
                m_sequencerController.Shutdown();
            }
            StopCan();
            m_cpVM.Serialize();
        }

        protected void GoOnBus(bool go)
        {
            if(go)
            {
                m_canControl.GoOnBus();
            }
            else
            {
                m_canControl.GoOffBus();
            }
        }

        public void OnPlaybackActionCb(PlaybackController.ePlaybackAction action)
        {
            switch(action)
            {
                // PlaybackOn takes the channel off the bus without changing the saved
                // CanBusEnabled, so PlaybackOff can return to the user's choice. Other actions are
                // ignored.
                case PlaybackController.ePlaybackAction.PlaybackOn:
                    GoOnBus(false);
                    break;
                case PlaybackController.ePlaybackAction.PlaybackOff:
                    GoOnBus(m_cpVM.CanBusEnabled);
                    break;
            }
        }

        protected void MonitorDecodedMessage(int dataId, int appSignalId, float value, int time)
        {
            // Prints name, value and unit when a readout exists for dataId; otherwise it prints
            // only the app signal ID. Time is scaled by 0.000125 and printed with an s suffix, so
            // time 8000 prints 1.000 s.
            ReadOutData rrd = m_digRdOutController.Model.ReadoutDataList.GetValueOrDefault(dataId);
            if (rrd != null)
            {
                string text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "V   {0,20} {1,10:0.000} {2,10}  {3,10:0.000} s", rrd.Name, value, rrd.Unit, time * 0.000125);
                m_viewMonitor.PrintLine(text);
            }
            else
            {
                string text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "V   {0}: {1,10:0.000} | {2,10:0.000} s", appSignalId, value, time * 0.000125);
                m_viewMonitor.PrintLine(text);
            }
        }

        protected void DisplayDigitalReadout(int dataId, int appSignalId, float value, int time)
        {
            // Throttles updates per readout: a value is shown only when time is more than 100 past
            // the last shown one. With a last mark of 1000, 1050 is dropped and 1101 is shown and
            // becomes the new mark. If time falls below the mark, updates stop until time passes
            // it by more than 100.
            ReadOutData rrd = m_digRdOutController.Model.ReadoutDataList.GetValueOrDefault(dataId);
            if (rrd != null)
            {
                int saveTime = rrd.TimeMs;
                if (time - saveTime > 100)
                {
                    rrd.ReadoutValue = value;
                    rrd.TimeMs = time;
                }
            }
        }

        protected void OnDecoderSettingsChanged()
        {
            // Registered with the decoder in the constructor, so the readouts follow an edited
            // signal list.
            BuildReadOutDisplay();
        }

        protected void BuildReadOutDisplay()
        {
            // Clears the model and adds one readout per decoder signal, keyed by DataId. The
            // decoded-value paths look readouts up by that key. Setup runs once all entries are
            // added.
            m_digRdOutController.Model.Clear();
            foreach (MDbcSignal signal in m_dbcDecoder.Signals)
            {
                ReadOutData readOutData = new ReadOutData(signal.Name, signal.Minimum, signal.Maximum, signal.Unit);
                m_digRdOutController.Model.Add(signal.DataId, readOutData);
            }
            m_digRdOutController.Setup();
        }

        // Fields
        private ChannelProcessingVM m_cpVM;
        /// <summary>
        /// Optional; OnCanMessageDecodedCb skips it when it is null.
        /// </summary>
        private OnManagedCanMessageDecodedCb m_onManagedDecodeCb;
        private string m_instanceName;
        private int m_canChannelId;
        private TsMonitor m_viewMonitor;
    }
}
