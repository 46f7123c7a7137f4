/*
 * Runs the BigData clients and server against each other over loopback. Each test starts a console
 * TCPServer seeded with Measurement objects and drives one client type against it. The getters are
 * checked for which archives and values a Selection returns, for processor calls and for
 * cancellation. The delivery is checked for pulling only measurements newer than its start.
 * Receiver records the first control command or error it gets, so the socket tests can check
 * command routing and the reaction to another header version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BigDataClientLib;
using BigDataServerLib;
using Xunit;

namespace Quavoria.Tests.BigData
{
    public class ClientServerTests
    {
        static MasterValueClass Value(string signal, params float[] values)
        {
            // The Quinter fields are Mode M, Instrument I, an empty InstrumentParam, Channel CH1,
            // the signal and an empty Location; the vector gets one entry per value and a delta of
            // 0.1.
            return new MasterValueClass { Quinter = new Quinter("M", "I", "", "CH1", signal, ""), Vector = new Vector((uint)values.Length, 0.1f, values, new Unit(), new Unit()) };
        }

        static Measurement Test(int pkIdent, string serial, params MasterValueClass[] values)
        {
            // The collection initializer adds to the list the Measurement already holds, giving
            // one code per test, such as E3 for PkIdent 3.
            return new Measurement { PkIdent = pkIdent, SerialNumber = serial, Date = DateTime.Now, ErrorCodes = { "E" + pkIdent }, Values = values.ToList() };
        }

        static TCPServer Start(params Measurement[] measurements)
        {
            TCPServer server = new TCPServer(eServerType.Console);
            server.Measurements.AddRange(measurements);
            server.StartServer();
            return server;
        }

        static IPEndPoint EndPoint(TCPServer server)
        {
            return new IPEndPoint(IPAddress.Loopback, server.Port);
        }

        static Selection Select(params string[] serials)
        {
            Selection selection = new Selection { SerialNumbers = serials.ToList(), ExportErrors = true };
            // the values come back JSONARY: JSON text, then the float block
            selection.QuinterRequests.Add(new QuinterRequest { Quinter = new Quinter("m", "*", "*", "ch1", "Torque", "?"), Encoding = eObjectEncoding.JSONARY });
            return selection;
        }

        [Fact]
        public void GetDataReturnsTheMatchingArchivesWithRequestedValues()
        {
            TCPServer server = Start(Test(1, "A", Value("Torque", 1, 2), Value("Speed", 9)), Test(2, "B", Value("Torque", 3)), Test(3, "A", Value("Torque", 4)));
            HistoricalDataGetterTcpIp getter = new HistoricalDataGetterTcpIp(EndPoint(server), new SqlQueryConfig());

            // Only the serial-A tests come back, PkIdent 1 then 3; archive 1 holds just its Torque
            // curve, because Speed does not match the request.
            List<Archive> archives = getter.GetData(Select("A"));
            Assert.Equal(new[] { 1, 3 }, archives.Select(a => a.Info.PkIdent));
            Assert.Equal(new float[] { 1, 2 }, archives[0].Values.Single().Vector.Values);
            Assert.Equal("Torque", archives[0].Values.Single().Quinter.Signal);
            Assert.Equal(new[] { "E3" }, archives[1].ErrorList.ErrorCodes);

            // A serial no measurement has must give an empty list rather than null.
            Assert.Empty(getter.GetData(Select("none")));
            server.StopServer();
        }

        class Counter : IHistoricalArchiveProcessor
        {
            public int Processed, Ended;
            public void Process(Archive archive) { Processed++; }
            public void End() { Ended++; }
        }

        [Fact]
        public void QueryKeepsTheConfiguredLineUnlessTheSelectionNamesOne()
        {
            // The configured line L1 stays when the selection sets none; a selection naming L2
            // replaces it.
            Assert.Equal("L1", new SqlQueryObject(new SqlQueryConfig { Line = "L1" }, Select("A")).Line);
            Assert.Equal("L2", new SqlQueryObject(new SqlQueryConfig { Line = "L1" }, new Selection { Line = "L2" }).Line);
        }

        [Fact]
        public void SequentialGetterProcessesEachArchiveThenEndsOnce()
        {
            TCPServer server = Start(Test(1, "A"), Test(2, "A"));
            Counter counter = new Counter();
            new SequentielHistoricalDataGetterTcpIp(EndPoint(server), new SqlQueryConfig()).GetData(Select("A"), counter);
            // Two serial-A archives must give two Process calls and a single End.
            Assert.Equal(2, counter.Processed);
            Assert.Equal(1, counter.Ended);
            server.StopServer();
        }

        class Canceller : IHistoricalArchiveProcessor
        {
            public readonly CancellationTokenSource Source = new CancellationTokenSource();
            public void Process(Archive archive) { Source.Cancel(); }
            public void End() { }
        }

        [Fact]
        public void SequentialGetterReturnsWhenTheCallerCancels()
        {
            TCPServer server = Start(Test(1, "A"), Test(2, "A"));
            Canceller canceller = new Canceller();
            // Process cancels the token on the first archive; the test only requires that GetData
            // then returns.
            new SequentielHistoricalDataGetterTcpIp(EndPoint(server), new SqlQueryConfig()).GetData(Select("A"), canceller, canceller.Source.Token);
            server.StopServer();
        }

        [Fact]
        public void DeliveryDeliversAMeasurementAddedAfterItStarted()
        {
            TCPServer server = Start(Test(1, "A", Value("Torque", 1)));
            // Dated an hour back, before the delivery's start time, measurement 1 must never be
            // delivered.
            server.Measurements[0].Date = DateTime.Now.AddHours(-1);
            List<Archive> delivered = null;
            ManualResetEvent received = new ManualResetEvent(false);
            HistoricalDataDelivery delivery = new HistoricalDataDelivery(new HistoricalDataGetterTcpIp(EndPoint(server), new SqlQueryConfig()),
                data => { delivered = data; received.Set(); });
            delivery.PullFrequency = TimeSpan.FromMilliseconds(200);
            delivery.StartDelivery(Select("A"), DateTime.Now);
            // Pulls run while only the old measurement exists; a callback with an empty batch
            // would set received and make Single fail below, so pulls that find nothing are
            // expected not to call back.
            Thread.Sleep(300);
            // The server is already running with this list, so the add is done under a lock on it.
            lock (server.Measurements)
            {
                server.Measurements.Add(Test(2, "A", Value("Torque", 5)));
            }

            Assert.True(received.WaitOne(TimeSpan.FromSeconds(20)));
            delivery.StopDelivery();
            Assert.Equal(2, delivered.Single().Info.PkIdent);
            Assert.Equal(new float[] { 5 }, delivered.Single().Values.Single().Vector.Values);
            server.StopServer();
        }

        class Receiver : DataClient
        {
            public readonly ManualResetEvent Got = new ManualResetEvent(false);
            public ControlSocketCommand Command;
            public string Error;
            public Receiver(IPEndPoint endPoint) : base("receiver_" + Guid.NewGuid(), endPoint, eClientType.LiveData) { }
            public override void OnControlSocketCommand(ControlSocketCommand controlSocketCommand) { Command = controlSocketCommand; Got.Set(); }
            public override void Log(string clientName, string message, UiMessage.eType messageType)
            {
                // Only errors logged for this client count; a command or an error both set Got, so
                // a test waits on one event and then checks which field was filled.
                if (messageType == UiMessage.eType.Error && clientName == ClientName) { Error = message; Got.Set(); }
            }
            public bool IsConnected => Connected();
        }

        [Fact]
        public void ControlCommandReachesTheNamedDataClient()
        {
            TCPServer server = Start();
            Receiver receiver = new Receiver(EndPoint(server));
            receiver.Connect();
            ControlClient control = new ControlClient("control", EndPoint(server));
            control.Connect();
            // The command names the receiver by its ClientName, and the server is expected to pass
            // it on to that client.
            control.TriggerCommand(new ControlSocketCommand(receiver.ClientName, eSocketCommandType.UpdateAll));
            Assert.True(receiver.Got.WaitOne(TimeSpan.FromSeconds(10)));
            Assert.Equal(eSocketCommandType.UpdateAll, receiver.Command.CommandType);
            control.Disconnect();
            server.StopServer();
        }

        [Fact]
        public void PeerOfAnotherHeaderVersionStopsTheClient()
        {
            TcpListener peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            // A bare TcpListener plays the server; Connect can complete before AcceptSocket
            // because the started listener queues the connection.
            Receiver receiver = new Receiver((IPEndPoint)peer.LocalEndpoint);
            receiver.Connect();
            using (Socket socket = peer.AcceptSocket())
            {
                // Sends a header version one above the client's own, followed by zero bytes; the
                // client must log the DifferentMessageHeaderVersion message and disconnect.
                socket.Send(BitConverter.GetBytes(MessageHeader.Version + 1).Concat(new byte[64]).ToArray());
                Assert.True(receiver.Got.WaitOne(TimeSpan.FromSeconds(10)));
                Assert.Equal(new DifferentMessageHeaderVersion(MessageHeader.Version, MessageHeader.Version + 1).Message, receiver.Error);
                Assert.False(receiver.IsConnected);
            }
            peer.Stop();
        }

        [Fact]
        public void QuinterPatternFieldsWithWildcardsMatchAnything()
        {
            Quinter quinter = new Quinter("M", "I", "P", "CH1", "Torque", "L");
            // The test expects fields holding * or ? to match any value, even a? against P, and
            // the other fields to compare without regard to case.
            Assert.True(quinter.CompareQuinter(new Quinter("m", "*", "a?", "ch1", "TORQUE", "*")));
            // A single differing field, CH2 against CH1, is enough to fail the match.
            Assert.False(quinter.CompareQuinter(new Quinter("M", "*", "*", "CH2", "Torque", "*")));
        }
    }
}
