/*
 * Stand-in for DsCanDriverShell, the managed shell of the Kvaser CAN interface driver (a device; its
 * native half is the decompiled 014_part, out of the build). It holds only the members CanSnoop and
 * Quavoria.PribeFen call. In place of the hardware it keeps a virtual bus in memory that joins
 * channel 0 and channel 1: a frame sent on one channel while both are on the bus arrives on the
 * other. Each CanControl delivers on a thread of its own, never on the caller's. The rates are
 * taken as given; the virtual bus does not check them.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace DsCanDriverShell
{
    /// <summary>
    /// Called for each frame. A readback returns true when it consumed the frame.
    /// </summary>
    public delegate bool ProcessCanMessageCb(CanMessage cm);

    public class CanMessage
    {
        public enum eDir
        {
            Received = 1,
            Sent = 2,
        }

        public int canChannel;
        public int canId;
        public byte[] data;
        public int length;
        public int time;        // ms
        public eDir dir;

        public CanMessage() : this(new byte[8])
        {
        }

        public CanMessage(byte[] extData)
        {
            data = extData;
        }

        public void SetData(byte b0, byte b1, byte b2, byte b3, byte b4, byte b5, byte b6, byte b7)
        {
            data[0] = b0;
            data[1] = b1;
            data[2] = b2;
            data[3] = b3;
            data[4] = b4;
            data[5] = b5;
            data[6] = b6;
            data[7] = b7;
        }
    }

    public class CanInfo
    {
        // CanSnoop lists each rate by the part of its name after '_': a number and the unit k or M.
        public enum eBitrate
        {
            BITRATE_1M = -1,
            BITRATE_500k = -2,
            BITRATE_250k = -3,
            BITRATE_125k = -4,
        }

        public enum eFdArbitrationrate
        {
            ARBITRATION_500k = -1000,
            ARBITRATION_1M = -1001,
        }

        public enum eFdDatarate
        {
            DATARATE_1M = -1001,
            DATARATE_2M = -1002,
            DATARATE_4M = -1003,
            DATARATE_8M = -1004,
        }
    }

    public class CanIo
    {
        internal readonly int m_channel;

        public CanIo(string instance, int channel)
        {
            m_channel = channel;
        }
    }

    public class CanControl
    {
        public enum eStatus
        {
            closed,
            open,
            Open = open,
        }

        private static readonly List<CanControl> s_onBus = new List<CanControl>();
        private static readonly Stopwatch s_clock = Stopwatch.StartNew();

        private readonly int m_channel;
        // Frames to put on the bus (dir Sent) and frames the bus brought (dir Received).
        private readonly BlockingCollection<CanMessage> m_queue = new BlockingCollection<CanMessage>();
        private readonly List<ProcessCanMessageCb> m_readbacks = new List<ProcessCanMessageCb>();
        private readonly List<ProcessCanMessageCb> m_readMonitors = new List<ProcessCanMessageCb>();
        private readonly List<ProcessCanMessageCb> m_writeMonitors = new List<ProcessCanMessageCb>();
        private volatile bool m_started;
        private int m_sendQueue;
        private int m_errorFrames;

        public CanControl(string instance, CanIo canIo)
        {
            m_channel = canIo.m_channel;
            Thread thread = new Thread(Deliver);
            thread.IsBackground = true;
            thread.Name = "CanControl " + instance;
            thread.Start();
        }

        /// <summary>
        /// open while started and on the bus.
        /// </summary>
        public eStatus Status
        {
            get { lock (s_onBus) return s_onBus.Contains(this) ? eStatus.open : eStatus.closed; }
        }

        public void Start(CanInfo.eBitrate bitrate)
        {
            m_started = true;
        }

        public void Start(bool fd, CanInfo.eBitrate bitrate, CanInfo.eFdArbitrationrate arbitrationRate, CanInfo.eFdDatarate dataRate)
        {
            m_started = true;
        }

        public void Stop()
        {
            GoOffBus();
            m_started = false;
        }

        public void GoOnBus()
        {
            lock (s_onBus)
            {
                if (m_started && !s_onBus.Contains(this)) s_onBus.Add(this);
            }
        }

        public void GoOffBus()
        {
            lock (s_onBus) s_onBus.Remove(this);
        }

        public void AddCanReadback(ProcessCanMessageCb cb)
        {
            lock (m_readbacks) m_readbacks.Add(cb);
        }

        public void AddCanReadMonitor(ProcessCanMessageCb cb)
        {
            lock (m_readMonitors) m_readMonitors.Add(cb);
        }

        public void AddCanWriteMonitor(ProcessCanMessageCb cb)
        {
            lock (m_writeMonitors) m_writeMonitors.Add(cb);
        }

        /// <summary>
        /// Frames sent and not yet on the bus.
        /// </summary>
        public int QueueSize()
        {
            return m_sendQueue;
        }

        /// <summary>
        /// Frames sent while no other channel was on the bus to acknowledge them.
        /// </summary>
        public int ErrorFrameCount()
        {
            return m_errorFrames;
        }

        /// <summary>
        /// Queues a copy of cm, so the caller may reuse it at once. Nothing is sent off the bus.
        /// </summary>
        public void Send(CanMessage cm)
        {
            if (Status != eStatus.open) return;
            Interlocked.Increment(ref m_sendQueue);
            m_queue.Add(Copy(cm, m_channel, CanMessage.eDir.Sent));
        }

        private static CanMessage Copy(CanMessage cm, int channel, CanMessage.eDir dir)
        {
            CanMessage copy = new CanMessage((byte[])cm.data.Clone());
            copy.canChannel = channel;
            copy.canId = cm.canId;
            copy.length = cm.length;
            copy.time = cm.time;
            copy.dir = dir;
            return copy;
        }

        private static ProcessCanMessageCb[] Snapshot(List<ProcessCanMessageCb> list)
        {
            lock (list) return list.ToArray();
        }

        private void Deliver()
        {
            foreach (CanMessage cm in m_queue.GetConsumingEnumerable())
            {
                if (cm.dir == CanMessage.eDir.Sent)
                {
                    Interlocked.Decrement(ref m_sendQueue);
                    if (Status != eStatus.open) continue;
                    cm.time = (int)s_clock.ElapsedMilliseconds;
                    List<CanControl> receivers;
                    lock (s_onBus) receivers = s_onBus.FindAll(c => c.m_channel != m_channel);
                    if (receivers.Count == 0) Interlocked.Increment(ref m_errorFrames);
                    foreach (CanControl receiver in receivers)
                    {
                        receiver.m_queue.Add(Copy(cm, receiver.m_channel, CanMessage.eDir.Received));
                    }
                    foreach (ProcessCanMessageCb cb in Snapshot(m_writeMonitors)) cb(cm);
                }
                else if (Status == eStatus.open)
                {
                    foreach (ProcessCanMessageCb cb in Snapshot(m_readbacks))
                    {
                        if (cb(cm)) break;
                    }
                    foreach (ProcessCanMessageCb cb in Snapshot(m_readMonitors)) cb(cm);
                }
            }
        }
    }
}
