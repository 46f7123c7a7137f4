/*
 * Puts two CanControl channels on the shared virtual bus and lets protocol objects on each side
 * talk: ISO-TP messages of one and many frames, flow control wait and the N_Bs limit, TP2.0
 * channel setup, and a sequencer script whose requests a simulated unit answers. Two tests need no
 * bus: frames written by CanWriteLogFile and played back by CanReadLogFile, and DbcXmlAnalyse
 * handing activated messages and signals to callbacks. Every bus test stops both controls in
 * finally so the next finds the bus free, and UI messages of all tests collect in one static
 * queue.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using DbcToXml;
using DsCanDriverShell;
using Quavoria.IO;
using Quavoria.PribeFen.DbcXml;
using Quavoria.PribeFen.DecoderSettings;
using Quavoria.PribeFen.Logon;
using Quavoria.PribeFen.Protocols;
using Quavoria.PribeFen.Sequencer;
using Quavoria.PribeFen.Utils;
using Quavoria.Project;
using Xunit;

namespace Quavoria.Tests.PribeFen
{
    // the virtual bus is process-wide and the sequencer and file names persist: one collection for both
    [Collection("Persistence")]
    public class PribeFenTests
    {
        /// <summary>
        /// Never cleared, so checks on it use Contains and DoesNotContain, not counts.
        /// </summary>
        static readonly ConcurrentQueue<string> s_uiMessages = new ConcurrentQueue<string>();

        /// <summary>
        /// A static constructor runs once before the class is first used, so the monitor is
        /// attached once; the concurrent queue accepts messages from any thread.
        /// </summary>
        static PribeFenTests()
        {
            UiMessage.AttachMessageMonitor((text, type) => s_uiMessages.Enqueue(text));
        }

        /// <summary>
        /// Start with the bitrate comes before GoOnBus; every channel here runs at 500 kbit/s.
        /// </summary>
        static CanControl OnBus(int channel)
        {
            CanControl control = new CanControl("Test" + channel, new CanIo("Test" + channel, channel));
            control.Start(CanInfo.eBitrate.BITRATE_500k);
            control.GoOnBus();
            return control;
        }

        static void WaitFor(Func<bool> condition)
        {
            // SpinUntil polls for up to 5000 ms and gives false on timeout, failing the test
            // instead of hanging it.
            Assert.True(SpinWait.SpinUntil(condition, 5000));
        }

        [Fact]
        public void IsoTpSingleAndMultiFrameMessagesArriveWhole()
        {
            CanControl tester = OnBus(0), vehicle = OnBus(1);
            try
            {
                // the OBD tester's and the vehicle simulator's addressing
                ConcurrentQueue<byte[]> atTester = new ConcurrentQueue<byte[]>(), atVehicle = new ConcurrentQueue<byte[]>();
                // Each end's id pairs are the other end's, swapped, so what one sends the other
                // listens for; Take(l) keeps only the l valid bytes of the delivered buffer.
                IsoTP testerTp = new IsoTP("T", tester, 0x7E8, 0x7E8, 0x7DF, 0x7E0, (d, l) => atTester.Enqueue(d.Take(l).ToArray()));
                IsoTP vehicleTp = new IsoTP("V", vehicle, 0x7DF, 0x7E0, 0x7E8, 0x7E8, (d, l) => atVehicle.Enqueue(d.Take(l).ToArray()));

                // Two bytes fit a single frame; the reply needs a first frame and consecutive
                // frames.
                byte[] request = { 0x09, 0x02 };
                byte[] reply = Enumerable.Range(0, 4096).Select(i => (byte)i).ToArray();
                Assert.True(testerTp.SendData(request, request.Length, CanProtocol.eSendAddress.Logical));
                WaitFor(() => atVehicle.Count == 1);
                // the first frame's 12-bit length field holds 4095 at most: 4096 bytes are refused
                Assert.False(vehicleTp.SendData(reply, reply.Length, CanProtocol.eSendAddress.Physical));
                Assert.True(vehicleTp.SendData(reply, 4095, CanProtocol.eSendAddress.Physical));
                WaitFor(() => atTester.Count == 1);

                // Single also proves each side got exactly one message, not one per frame.
                Assert.Equal(request, atVehicle.Single());
                Assert.Equal(reply.Take(4095), atTester.Single());
            }
            finally
            {
                tester.Stop();
                vehicle.Stop();
            }
        }

        [Fact]
        public void IsoTpSenderHoldsConsecutiveFramesWhileThePartnerAsksToWait()
        {
            CanControl tester = OnBus(0), vehicle = OnBus(1);
            try
            {
                ConcurrentQueue<byte> pcis = new ConcurrentQueue<byte>();
                // The tester's readback sees each frame on its channel; the first data byte of
                // each 0x7E8 frame is its PCI.
                tester.AddCanReadback(cm => { if (cm.canId == 0x7E8) pcis.Enqueue(cm.data[0]); return false; });
                // The sender transmits on 0x7E8 and hears the flow control the tester sends on
                // 0x7E0.
                IsoTPSender sender = new IsoTPSender("V", vehicle, 0x7E0, 0x7E8, 0x7E8, false);
                // The first frame carries 6 bytes and each consecutive frame 7, so 14 = 6 + 7 + 1
                // needs two consecutive frames, PCIs 0x21 and 0x22 after 0x10.
                Assert.True(sender.SendData(Enumerable.Range(0, 14).Select(i => (byte)i).ToArray(), 14, CanProtocol.eSendAddress.Physical));
                WaitFor(() => pcis.Count == 1);

                // flow control "wait": no consecutive frame until "clear to send"
                tester.Send(new CanMessage(new byte[] { 0x31, 0, 0, 0, 0, 0, 0, 0 }) { canId = 0x7E0, length = 8 });
                // 200 ms with still one PCI shows no consecutive frame went out during the wait.
                Thread.Sleep(200);
                Assert.Single(pcis);
                // 0x30 is clear to send with block size 0 and separation time 0, so all remaining
                // frames follow without another flow control.
                tester.Send(new CanMessage(new byte[] { 0x30, 0, 0, 0, 0, 0, 0, 0 }) { canId = 0x7E0, length = 8 });
                WaitFor(() => pcis.Count == 3);
                Assert.Equal(new byte[] { 0x10, 0x21, 0x22 }, pcis);

                // a partner that never answers the first frame holds the next message for N_Bs (1 s) only
                IsoTPSender unanswered = new IsoTPSender("U", vehicle, 0x7E1, 0x7E9, 0x7E9, false);
                byte[] data = new byte[14];
                // Nobody sends flow control on 0x7E1: the first frame goes out and the message
                // stays pending.
                Assert.True(unanswered.SendData(data, 14, CanProtocol.eSendAddress.Physical));
                // Refused while the first message still waits for its flow control.
                Assert.False(unanswered.SendData(data, 14, CanProtocol.eSendAddress.Physical));
                Thread.Sleep(1100);
                // Past the 1 s limit a new message is accepted again.
                Assert.True(unanswered.SendData(data, 14, CanProtocol.eSendAddress.Physical));
            }
            finally
            {
                tester.Stop();
                vehicle.Stop();
            }
        }

        /// <summary>
        /// Exposes the base class's protected channel so the test can watch its status.
        /// </summary>
        class Tester : CarTester
        {
            public Tester(CanControl canControl) : base("Tester", canControl, 0) { }
            public TDP20Channel Channel { get { return m_gatewayChannel; } }
        }

        class Gateway : GatewaySimulator
        {
            public Gateway(CanControl canControl) : base("Gateway", canControl, 1) { }
            public TDP20Channel Channel { get { return m_tdpChannel; } }
        }

        [Fact]
        public void Tp20ChannelOpensToConnectedAndCloses()
        {
            CanControl c0 = OnBus(0), c1 = OnBus(1);
            try
            {
                Tester tester = new Tester(c0);
                Gateway gateway = new Gateway(c1);

                Assert.True(tester.OpenGateway(1));
                // Both ends must reach connected: the tester by its request, the gateway by
                // answering it.
                WaitFor(() => tester.Channel.Status == TDP20Channel.eStatus.connected && gateway.Channel.Status == TDP20Channel.eStatus.connected);

                Assert.True(tester.CloseGateway());
                WaitFor(() => tester.Channel.Status == TDP20Channel.eStatus.readyForConnection && gateway.Channel.Status == TDP20Channel.eStatus.readyForConnection);

                // a requester at a logical address other than 0, heard by a node listening there
                TDP20Channel requester = new TDP20Channel("Requester", c0, 2, 0x10), responder = new TDP20Channel("Responder", c1, 3, 2);
                requester.OpenChannel(3, (int)TDP20Channel.CHANNEL_TYPE.eCCP);
                WaitFor(() => requester.Status == TDP20Channel.eStatus.connected && responder.Status == TDP20Channel.eStatus.connected);
            }
            finally
            {
                c0.Stop();
                c1.Stop();
            }
        }

        [Fact]
        public void SequencerOnStartActionsSendRequestsAndMatchReplies()
        {
            TestMedium.UseNewUser("PribeFenTest");
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            string script = Path.Combine(folder, "sequence.xml");
            Directory.CreateDirectory(folder);
            // the VIN comes on its own CAN id, through the request's protocol (no protocol attribute on the response)
            XElement readVin = Action("ReadVin", 1, "09 02", "49 02 *");
            readVin.Element("response").SetAttributeValue("targetResponseCanId", "7E9");
            // nobody listens on 7E1: that request times out
            XElement readMileage = Action("ReadMileage", 3, "22 F1 5B", "62 F1 5B *");
            readMileage.SetAttributeValue("targetRequestCanId", "7E1");
            // Actions are written in their sequence order 1, 2, 3.
            new XElement("sequence", readVin, Action("ReadSerial", 2, "22 F1 8C", "62 F1 8C *"), readMileage).Save(script);
            // The sequencer gets no path; the script reaches it only through the name serialized
            // under this instance name, which begins with the sequencer's name "Seq".
            XmlFileReader chosen = new XmlFileReader("Seq_SequencerFileReader");
            chosen.FileName.Name = script;
            chosen.FileName.Serialize();

            CanControl c0 = OnBus(0), c1 = OnBus(1);
            SequencerController sequencer = null;
            try
            {
                // the unit answers the VIN request with several frames from 7E9 and rejects the serial number request
                ConcurrentQueue<string> requests = new ConcurrentQueue<string>();
                // unit is declared first so its own callback can reply through it; a lambda cannot
                // use a variable inside that variable's own initializer.
                IsoTP unit = null, vinSender = new IsoTP("Vin", c1, 0x7E0, 0x7E0, 0x7E9, 0x7E9);
                unit = new IsoTP("Unit", c1, 0x7E0, 0x7E0, 0x7E8, 0x7E8, (d, l) =>
                {
                    requests.Enqueue(BitConverter.ToString(d, 0, l));
                    // The 14-byte VIN reply needs several frames; any other request gets 7F 22 31,
                    // which matches the error pattern "7F *".
                    byte[] reply = d[0] == 0x09 ? new byte[] { 0x49, 0x02, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 } : new byte[] { 0x7F, 0x22, 0x31 };
                    (d[0] == 0x09 ? vinSender : unit).SendData(reply, reply.Length, CanProtocol.eSendAddress.Physical);
                });
                sequencer = new SequencerController("Seq", c0);

                // The checks follow with no wait, so all three onStart actions, the mileage
                // timeout included, must have run when this call returns.
                sequencer.OnControlAction(SequencerController.eControlAction.StartSequence);

                // BitConverter.ToString writes hyphen-joined hex; the mileage request on 7E1 never
                // reaches the unit.
                Assert.Equal(new[] { "09-02", "22-F1-8C" }, requests);
                Assert.DoesNotContain(s_uiMessages, m => m.Contains("ReadVin"));
                Assert.Contains(s_uiMessages, m => m.Contains("ReadSerial rejected"));
                Assert.Contains(s_uiMessages, m => m.Contains("ReadMileage timedout"));
            }
            finally
            {
                // Null when the constructor threw, so only a created sequencer is shut down.
                if (sequencer != null) sequencer.Shutdown();
                c0.Stop();
                c1.Stop();
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Builds one active onStart action: an ISO-TP request on 7E0 answered on 7E8, request
        /// bytes as hex text, an acknowledge pattern and the error pattern "7F *".
        /// </summary>
        static XElement Action(string task, int sequence, string request, string reply)
        {
            return new XElement("action", new XAttribute("task", task),
                new XAttribute("targetRequestCanId", "7E0"), new XAttribute("targetResponseCanId", "7E8"), new XAttribute("protocol", "isotp"),
                new XElement("description", task),
                new XElement("activation", new XAttribute("active", "true"), new XAttribute("mode", "onStart"), new XAttribute("sequence", sequence)),
                new XElement("request", request),
                new XElement("response", new XAttribute("type", "acknowlege"), reply),
                new XElement("response", new XAttribute("type", "error"), "7F *"));
        }

        [Fact]
        public void LoggedFramesPlayBackWithIdsDataAndTimes()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // 0x80000400 exceeds int.MaxValue, so unchecked stores it as a negative int; Text
            // prints it back as "80000400".
            CanMessage[] frames =
            {
                Frame(0, 0x123, 8, 0, CanMessage.eDir.Received, 1, 2, 3, 4, 5, 6, 7, 0xFF),
                Frame(1, unchecked((int)0x80000400), 3, 12345678, CanMessage.eDir.Sent, 0xAB, 0, 0x10),
            };
            CanWriteLogFile writer = new CanWriteLogFile(Guid.NewGuid().ToString());
            writer.FileName.Name = file;
            Assert.True(writer.OpenWrite());
            foreach (CanMessage frame in frames) writer.LogCanMessage(frame);
            // Closed before reading so every frame is in the file.
            writer.Close();

            List<CanMessage> played = new List<CanMessage>();
            CanReadLogFile reader = new CanReadLogFile(Guid.NewGuid().ToString());
            reader.FileName.Name = file;
            reader.ExternalProcessMessage = played.Add;
            reader.Playback();
            File.Delete(file);

            // Only the text forms are compared, so channel, id, length, data, time and direction
            // must all round-trip.
            Assert.Equal(frames.Select(Text), played.Select(Text));
        }

        static CanMessage Frame(int channel, int id, int length, int time, CanMessage.eDir dir, params byte[] data)
        {
            CanMessage cm = new CanMessage();
            // cm.data must hold at least as many bytes as are given.
            data.CopyTo(cm.data, 0);
            cm.canChannel = channel;
            cm.canId = id;
            cm.length = length;
            cm.time = time;
            cm.dir = dir;
            return cm;
        }

        static string Text(CanMessage cm)
        {
            // Only the first length bytes are printed, so unused data bytes do not count.
            return string.Format("{0} {1:x} {2} {3} {4} {5}", cm.canChannel, cm.canId, cm.length, BitConverter.ToString(cm.data, 0, cm.length), cm.time, cm.dir);
        }

        const string Dbc = @"VERSION ""1""

NS_ :

BS_:

BU_: Engine Dash

BO_ 100 EngineData: 8 Engine
 SG_ Speed : 0|16@1+ (0.1,0) [0|6553.5] ""km/h"" Dash
 SG_ Temp : 16|8@1- (1,-40) [-40|215] ""C"" Dash

BO_ 2147484672 MuxData: 8 Engine
 SG_ Selector M : 0|8@1+ (1,0) [0|255] """" Dash
 SG_ Volt m0 : 8|16@1+ (1,0) [0|0] ""V"" Dash
 SG_ Count m1 : 8|16@1+ (1,0) [0|65535] """" Dash
";

        [Fact]
        public void ActiveSignalsWithAnApplicationSignalReachTheDecoder()
        {
            TestMedium.UseNewUser("PribeFenTest");
            DbcXmlController controller = new DbcXmlController("Decoder", null);
            Assert.True(controller.SetDbcXmlContent(DbcParser.DbcStringToXml(Dbc, "test")));
            // what the activation grid writes: Temp is active but has no application signal
            foreach (var activation in new[] { Tuple.Create("Speed", 7), Tuple.Create("Temp", -1), Tuple.Create("Count", 9) })
            {
                XElement signal = controller.XmlDbcContent.Descendants("Signal").Single(s => (string)s.Attribute("Name") == activation.Item1);
                // The entry itself is discarded: its setters act on the passed Signal element,
                // which the analysis reads below.
                new SignalEntry(0, "", signal) { Active = true, AppSignalId = activation.Item2 };
            }

            List<string> calls = new List<string>();
            // Both callbacks return true; the first gets each message passed on, the second each
            // signal.
            DbcXmlAnalyse analyse = new DbcXmlAnalyse(controller,
                (canId, name, length, isMultiplexed, muxStartBit, muxBits, isLittleEndian, muxStartByte, muxNrBytes, mask, shift) =>
                {
                    calls.Add(string.Format("message {0} {1} {2} {3}", canId, name, isMultiplexed, muxBits));
                    return true;
                },
                (canId, muxNr, name, isMultiplexed, startBit, size, isLittleEndian, type, factor, offset, min, max, unit, startByte, nrBytes, mask, shift, active, dataId, appSignalId) =>
                {
                    calls.Add(string.Format(CultureInfo.InvariantCulture, "signal {0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11} {12} {13} {14}",
                        canId, muxNr, name, isMultiplexed, startBit, size, type, factor, offset, min, max, unit, active, dataId, appSignalId));
                    return true;
                });
            Assert.True(analyse.Analyze());

            // Temp has no application signal (-1), and Volt and the switch Selector are not
            // activated, so only Speed and Count arrive, with data ids 0 and 1 in order. MuxData's
            // 2147484672 arrives as 1024 = 2147484672 − 2147483648, bit 31 removed, and muxBits 8
            // is Selector's size.
            Assert.Equal(new[]
            {
                "message 100 EngineData False 0",
                "signal 100 0 Speed False 0 16 1 0.1 0 0 6553.5 km/h True 0 7",
                "message 1024 MuxData True 8",
                "signal 1024 1 Count True 8 16 1 1 0 0 65535  True 1 9",
            }, calls);
        }
    }
}
