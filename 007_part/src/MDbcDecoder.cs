/*
 * The managed DBC decoder that CanSnoop's channels call. DsCanAnalysis was a mixed-mode assembly
 * whose native decoder is not in the repository (Module1.cs is its glue and stays out of the build);
 * this is the decoder written in managed code. The activation settings (which signals are active and
 * which application signal each feeds) are held by Quavoria.PribeFen's DbcXmlController under the
 * decoder's instance name, and DbcXmlAnalyse hands over each active signal with the start byte,
 * byte count, first byte mask and final right shift from which the decoder builds its tables.
 */
using System;
using System.Collections.Generic;
using DsCanDriverShell;
using Quavoria.PribeFen.DbcXml;
using Quavoria.PribeFen.DecoderSettings;

namespace DsCanAnalysis
{
    public delegate void OnManagedCanMessageDecodedCb(int dataId, int appSignalId, float value, int time);

    public delegate void OnManagedDecoderChangedCb();

    /// <summary>
    /// Where a value lies in a frame, as DbcXmlAnalyse computes it: the first byte is masked, each
    /// further byte is shifted in below it, and the result is shifted right by finalShiftRight. The
    /// further bytes go up for "LittleEndian" in DbcToXml's XML (a Motorola signal, first byte holds
    /// its MSB) and down for "BigEndian" (an Intel signal, first byte is the one holding its MSB).
    /// </summary>
    internal class DbcField
    {
        readonly int  m_startByte;
        readonly int  m_nrBytes;
        readonly uint m_maskFirstByte;
        readonly int  m_finalShiftRight;
        readonly int  m_step;

        public DbcField(uint startByte, uint nrBytes, uint maskFirstByte, uint finalShiftRight, bool isLittleEndian)
        {
            m_startByte       = (int)startByte;
            m_nrBytes         = (int)nrBytes;
            m_maskFirstByte   = maskFirstByte;
            m_finalShiftRight = (int)finalShiftRight;
            m_step            = isLittleEndian ? 1 : -1;
        }

        /// <summary>
        /// False when the frame is too short to hold the value.
        /// </summary>
        public bool Extract(CanMessage cm, out ulong raw)
        {
            raw = 0;
            int lastByte = m_startByte + m_step * (m_nrBytes - 1);
            if (Math.Max(m_startByte, lastByte) >= cm.length || Math.Min(m_startByte, lastByte) < 0) return false;

            raw = cm.data[m_startByte] & m_maskFirstByte;
            for (int i = 1; i < m_nrBytes; i++)
            {
                raw = (raw << 8) | cm.data[m_startByte + m_step * i];
            }
            raw >>= m_finalShiftRight;
            return true;
        }
    }

    /// <summary>
    /// An active signal of the decoder.
    /// </summary>
    public class MDbcSignal
    {
        public string Name    { get; private set; }
        public double Minimum { get; private set; }
        public double Maximum { get; private set; }
        public string Unit    { get; private set; }
        public int    DataId  { get; private set; }

        internal int  AppSignalId   { get; private set; }
        internal bool IsMultiplexed { get; private set; }
        internal int  MuxValue      { get; private set; }

        readonly int      m_signalSize;
        readonly DbcXmlAnalyse.CanDataType m_dataType;
        readonly double   m_factor;
        readonly double   m_offset;
        readonly DbcField m_field;

        internal MDbcSignal(string name, double minimum, double maximum, string unit, int dataId, int appSignalId,
                            bool isMultiplexed, int muxValue, int signalSize, int canDataType, double factor, double offset,
                            DbcField field)
        {
            Name          = name;
            Minimum       = minimum;
            Maximum       = maximum;
            Unit          = unit;
            DataId        = dataId;
            AppSignalId   = appSignalId;
            IsMultiplexed = isMultiplexed;
            MuxValue      = muxValue;
            m_signalSize  = signalSize;
            m_dataType    = (DbcXmlAnalyse.CanDataType)canDataType;
            m_factor      = factor;
            m_offset      = offset;
            m_field       = field;
        }

        /// <summary>
        /// The physical value (raw * factor + offset). False when the frame does not hold the signal
        /// or its value type is none of unsigned, signed and float32.
        /// </summary>
        internal bool Decode(CanMessage cm, out float value)
        {
            value = 0;
            ulong raw;
            if (!m_field.Extract(cm, out raw)) return false;

            double physical;
            switch (m_dataType)
            {
                case DbcXmlAnalyse.CanDataType.can_unsigned:
                    physical = raw;
                    break;
                case DbcXmlAnalyse.CanDataType.can_signed:
                    if (m_signalSize < 64 && ((raw >> (m_signalSize - 1)) & 1) != 0) raw |= ulong.MaxValue << m_signalSize;
                    physical = (long)raw;
                    break;
                case DbcXmlAnalyse.CanDataType.can_float32:
                    physical = BitConverter.Int32BitsToSingle((int)raw);
                    break;
                default:
                    return false;
            }
            value = (float)(physical * m_factor + m_offset);
            return true;
        }
    }

    /// <summary>
    /// Decodes received frames with the channel's saved activation settings and calls back once per
    /// active signal of the frame's message.
    /// </summary>
    public class MDbcDecoder
    {
        /// <summary>
        /// A message with active signals; Mux is null for a message without a mux switch.
        /// </summary>
        class DbcMessage
        {
            public DbcField Mux;
            public List<MDbcSignal> Signals = new List<MDbcSignal>();
        }

        string m_instanceName;
        OnManagedCanMessageDecodedCb m_decodedCb;
        OnManagedDecoderChangedCb m_changedCb;
        DbcXmlController m_dbcXmlController;

        // Both are replaced whole when the tables are rebuilt, so Decode on the CAN thread always
        // works on one complete table.
        Dictionary<int, DbcMessage> m_messages = new Dictionary<int, DbcMessage>();
        List<MDbcSignal> m_signalList = new List<MDbcSignal>();

        public List<MDbcSignal> Signals
        {
            get { return m_signalList; }
        }

        public MDbcDecoder(string instanceName, OnManagedCanMessageDecodedCb cb)
        {
            m_instanceName = instanceName;
            m_decodedCb = cb;
        }

        /// <summary>
        /// Loads the activation settings saved for the instance name and builds the tables. False
        /// when there are none or a message could not be taken over.
        /// </summary>
        public bool Create()
        {
            m_dbcXmlController = new DbcXmlController(m_instanceName, OnDecoderAction);
            return BuildTables();
        }

        public void RegisterOnDecoderModification(OnManagedDecoderChangedCb changedCb)
        {
            m_changedCb = changedCb;
        }

        /// <summary>
        /// Opens the decoder settings dialog offering the given application signals. Apply and OK
        /// rebuild the tables and call the modification callback. The controller gets a new list on
        /// each call, so the caller's list stays as it is.
        /// </summary>
        public void ChangeSettings(List<AppSignal> appSignals)
        {
            m_dbcXmlController.SetApplicationSignals(new List<AppSignal>(appSignals));
            m_dbcXmlController.ChangeSettings();
        }

        protected void OnDecoderAction(int action)
        {
            if (action != (int)DbcXmlController.eControlAction.ApplySettingsToDecoder) return;

            BuildTables();
            if (m_changedCb != null) m_changedCb();
        }

        protected bool BuildTables()
        {
            Dictionary<int, DbcMessage> messages = new Dictionary<int, DbcMessage>();
            List<MDbcSignal> signals = new List<MDbcSignal>();

            DbcXmlAnalyse analyse = new DbcXmlAnalyse(m_dbcXmlController,
                (canId, name, length, isMultiplexed, muxStartBit, muxNrBits, isLittleEndian, startByte, nrBytes, maskFirstByte, finalShiftRight) =>
                {
                    if (messages.ContainsKey(canId)) return false;
                    DbcMessage message = new DbcMessage();
                    if (isMultiplexed) message.Mux = new DbcField(startByte, nrBytes, maskFirstByte, finalShiftRight, isLittleEndian);
                    messages.Add(canId, message);
                    return true;
                },
                (canId, muxNr, name, isMultiplexed, startBit, signalSize, isLittleEndian, canDataType, factor, offset,
                 minimum, maximum, unit, startByte, nrBytes, maskFirstByte, finalShiftRight, active, dataId, appSignalId) =>
                {
                    MDbcSignal signal = new MDbcSignal(name, minimum, maximum, unit, dataId, appSignalId, isMultiplexed, muxNr,
                                                       signalSize, canDataType, factor, offset,
                                                       new DbcField(startByte, nrBytes, maskFirstByte, finalShiftRight, isLittleEndian));
                    messages[canId].Signals.Add(signal);
                    signals.Add(signal);
                    return true;
                });
            bool success = analyse.Analyze();

            m_messages = messages;
            m_signalList = signals;
            return success;
        }

        /// <summary>
        /// Calls back for each active signal of the frame's message (of a multiplexed message: those
        /// of the frame's mux value) with the frame time in units of 0.000125 s.
        /// </summary>
        public void Decode(CanMessage cm)
        {
            DbcMessage message;
            if (!m_messages.TryGetValue(cm.canId & 0x7FFFFFFF, out message)) return;

            ulong muxValue = 0;
            if (message.Mux != null && !message.Mux.Extract(cm, out muxValue)) return;

            int time = cm.time * 8;   // CanMessage.time is in ms
            foreach (MDbcSignal signal in message.Signals)
            {
                if (message.Mux != null && signal.IsMultiplexed && (long)muxValue != signal.MuxValue) continue;

                float value;
                if (signal.Decode(cm, out value)) m_decodedCb(signal.DataId, signal.AppSignalId, value, time);
            }
        }
    }
}
