/*
 * Stand-in for BigDataServerLib.TCPServer, the BigData server that BigDataClientLib's clients talk
 * to (outside code, hosted by the native data-export module). It listens on Settings.IpAdress and
 * Settings.IpPort (127.0.0.1 and a free port unless set), and serves the measurements in
 * Measurements, which the caller fills. It does what the clients expect of it:
 * - answers each ConnectionRequest with a ControlSocketMessage and keeps data clients by name;
 * - runs an SqlQueryObject or ArchiveQueryObject from a control client for the data client named in
 *   its ClientId: dates, PkIdents, MinPkIdent, the id lists, serial numbers, archive paths and TopN
 *   (the most recent N) select; OnlyLast/ExcludeLastMeasurement, ordinal, property and error-code
 *   filters are not applied. Per measurement it sends NewTest and EndOfTest, answers each
 *   QuinterRequest with the matching values and EndOfData, and the EndOfTestEval with the error list
 *   when asked; HistoricalDataQueryInfo goes out before the first and after each measurement;
 * - forwards ControlSocketCommands to the data client named in them;
 * - closes a control connection on EndOfCommunication.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BigDataClientLib;

namespace BigDataServerLib
{
    public class TCPServer
    {
        public class ServerSettings
        {
            public string IpAdress { get; set; } = "127.0.0.1";
            public int IpPort { get; set; }
            /// <summary>Milliseconds to wait for a data client's next request while a query runs.</summary>
            public int WaitForClientEotCom { get; set; } = 10000;
            /// <summary>Milliseconds to wait for the data client a query or command names to connect.</summary>
            public int WaitForClientRequests { get; set; } = 10000;
        }

        public static ServerSettings Settings { get; } = new ServerSettings();

        public eServerType ServerType { get; private set; }
        public List<Measurement> Measurements { get; } = new List<Measurement>();
        /// <summary>The port the server listens on once started.</summary>
        public int Port { get; private set; }

        private TcpListener listener;
        private readonly List<Socket> sockets = new List<Socket>();
        private readonly Dictionary<string, BaseSocket> dataClients = new Dictionary<string, BaseSocket>();

        public TCPServer(eServerType serverType)
        {
            ServerType = serverType;
        }

        public void StartServer()
        {
            listener = new TcpListener(IPAddress.Parse(Settings.IpAdress), Settings.IpPort);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void StopServer()
        {
            listener.Stop();
            lock (sockets)
            {
                sockets.ForEach(s => s.Close());
                sockets.Clear();
            }
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    Socket socket = listener.AcceptSocket();
                    lock (sockets)
                    {
                        sockets.Add(socket);
                    }
                    new Thread(() => Serve(socket)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // listener stopped
            }
            catch (InvalidOperationException)
            {
                // listener stopped before this thread first called AcceptSocket
            }
        }

        private void Serve(Socket socket)
        {
            BaseSocket client = new BaseSocket(socket);
            try
            {
                ConnectionRequest request = Message.Read<ConnectionRequest>(client.Read, MessageHeader.Read(client.Read));
                new ControlSocketMessage("Connected " + request.ClientName, "Info").Send(client.Send);
                if (request.ClientType != eClientType.Controller)
                {
                    lock (dataClients)
                    {
                        dataClients[request.ClientName] = client;
                        Monitor.PulseAll(dataClients);
                    }
                    return;
                }
                while (true)
                {
                    MessageHeader mh = MessageHeader.Read(client.Read);
                    switch (mh.MessageObjectName)
                    {
                        case "SqlQueryObject":
                            SqlQueryObject query = SqlQueryObject.Read(client.Read, mh);
                            RunQuery(client, query, m => true);
                            break;
                        case "ArchiveQueryObject":
                            ArchiveQueryObject a = ArchiveQueryObject.Read(client.Read, mh);
                            SqlQueryObject q = new SqlQueryObject
                            {
                                ClientId = a.ClientId, DateFrom = a.DateFrom, DateUntil = a.DateUntil, TopN = a.TopN,
                                BaseTypeIds = a.BaseTypeIds, TypeIds = a.TypeIds, TestBenchIds = a.TestBenchIds,
                                ResultIds = a.ResultIds, TestKindIds = a.TestKindIds, SerialNumbers = a.SerialNumbers
                            };
                            RunQuery(client, q, m => a.Archives.Count == 0 || a.Archives.Contains(m.Archive));
                            break;
                        case "ControlSocketCommand":
                            ControlSocketCommand command = ControlSocketCommand.Read(client.Read, mh);
                            BaseSocket target = WaitForDataClient(command.ClientId);
                            if (target != null)
                            {
                                command.Send(target.Send);
                                if (command.CommandType == eSocketCommandType.Shutdown)
                                {
                                    Drop(command.ClientId, target);
                                }
                            }
                            break;
                        case "EndOfCommunication":
                            client.Read(mh.NrBytesOfFollowingMessage);
                            socket.Close();
                            return;
                        default:
                            client.Read(mh.NrBytesOfFollowingMessage);
                            break;
                    }
                }
            }
            catch (Exception)
            {
                socket.Close();
            }
        }

        private BaseSocket WaitForDataClient(string name)
        {
            DateTime until = DateTime.Now.AddMilliseconds(Settings.WaitForClientRequests);
            lock (dataClients)
            {
                BaseSocket client;
                while (!dataClients.TryGetValue(name ?? "", out client) && DateTime.Now < until)
                {
                    Monitor.Wait(dataClients, until - DateTime.Now);
                }
                return client;
            }
        }

        private void Drop(string name, BaseSocket client)
        {
            lock (dataClients)
            {
                dataClients.Remove(name);
            }
            client.ClientSocket.Close();
        }

        private static bool In<T>(List<T> selected, T value)
        {
            return selected == null || selected.Count == 0 || selected.Contains(value);
        }

        private void RunQuery(BaseSocket control, SqlQueryObject q, Func<Measurement, bool> alsoMatches)
        {
            BaseSocket data = WaitForDataClient(q.ClientId);
            if (data == null)
            {
                new ControlSocketMessage("Data client " + q.ClientId + " is not connected", "Error").Send(control.Send);
                return;
            }
            List<Measurement> found;
            lock (Measurements)
            {
                found = Measurements.Where(m => m.Date >= q.DateFrom && m.Date <= q.DateUntil && m.PkIdent >= q.MinPkIdent
                    && In(q.PkIdents, m.PkIdent) && In(q.BaseTypeIds, m.BaseTypeId) && In(q.TypeIds, m.TypeId)
                    && In(q.TestBenchIds, m.TestBenchId) && In(q.ResultIds, m.ResultId) && In(q.TestKindIds, m.TestKindId)
                    && In(q.SerialNumbers, m.SerialNumber) && alsoMatches(m)).OrderBy(m => m.Date).ToList();
            }
            if (q.TopN > 0)
            {
                found = found.Skip(Math.Max(0, found.Count - q.TopN)).ToList();
            }
            try
            {
                data.ClientSocket.ReceiveTimeout = Settings.WaitForClientEotCom;
                new HistoricalDataQueryInfo { Index = 0, NrOfMeasurements = found.Count }.Send(data.Send);
                for (int i = 0; i < found.Count; i++)
                {
                    new NewTest { Info = new MeasurementInfo { PkIdent = found[i].PkIdent } }.Send(data.Send);
                    new EndOfTest().Send(data.Send);
                    AnswerRequests(data, found[i]);
                    new HistoricalDataQueryInfo { Index = i + 1, NrOfMeasurements = found.Count }.Send(data.Send);
                }
            }
            catch (Exception e)
            {
                Drop(q.ClientId, data);
                new ControlSocketMessage("Query for " + q.ClientId + " failed: " + e.Message, "Error").Send(control.Send);
            }
        }

        /// <summary>
        /// Serves the data client's requests after an EndOfTest, up to its EndOfTestEval.
        /// </summary>
        private static void AnswerRequests(BaseSocket data, Measurement m)
        {
            while (true)
            {
                MessageHeader mh = MessageHeader.Read(data.Read);
                switch (mh.MessageObjectName)
                {
                    case "QuinterRequest":
                        QuinterRequest request = Message.Read<QuinterRequest>(data.Read, mh);
                        foreach (MasterValueClass value in m.Values.Where(v => v.Quinter != null && v.Quinter.CompareQuinter(request.Quinter)))
                        {
                            lock (value)
                            {
                                value.Encoding = request.Encoding;
                                value.Send(data.Send);
                            }
                        }
                        new EndOfData().Send(data.Send);
                        break;
                    case "EndOfTestEval":
                        if (Message.Read<EndOfTestEval>(data.Read, mh).GetErrorList)
                        {
                            new ErrorList { ErrorCodes = m.ErrorCodes }.Send(data.Send);
                        }
                        return;
                    default:
                        data.Read(mh.NrBytesOfFollowingMessage);
                        break;
                }
            }
        }
    }
}
