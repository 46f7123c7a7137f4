/*
 * Manages one TCP connection to a server on a background thread. Connect starts the thread, which
 * opens the socket and sends a JSON connection request. It then releases the waiting caller and
 * hands control to serverCommunication, which subclasses override to read messages.
 * ConnectionEstablishedOrFailed is shared between the thread and Connect, so the caller blocks
 * until an attempt succeeds or the loop ends. The active flag, cleared by Disconnect, stops the
 * loop; with auto-reconnect on, the loop retries after a pause. The logging hooks are empty here
 * and are filled in by subclasses.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace BigDataClientLib
{
  public class Client
  {
    private Thread thread;
    /// <summary>
    /// Item1 switches reconnecting on, and Item2 is the pause in milliseconds between attempts. The
    /// default is off with a 1000 ms pause.
    /// </summary>
    private Tuple<bool, int> AutoReconnect;
    protected AutoResetEvent ConnectionEstablishedOrFailed = new AutoResetEvent(false);
    private bool active;

    public string ClientName { get; private set; }
    public IPEndPoint IPEndPoint { get; private set; }
    public eClientType ClientType { get; private set; }

    protected Socket socket { get; private set; }

    protected BaseSocket baseSocket { get; set; }

    public bool verbose { get; set; }

    public Client(string clientName, IPEndPoint iPEndPoint, eClientType clientType)
    {
      ClientName = clientName;
      IPEndPoint = iPEndPoint;
      ClientType = clientType;
      AutoReconnect = new Tuple<bool, int>(false, 1000);
    }

    protected void ConnectSocket()
    {
      // Closes any earlier socket so that a reconnect attempt does not leave the previous
      // connection open.
      if (socket != null)
      {
        socket.Close();
      }
      socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
      socket.Connect(IPEndPoint);
      baseSocket = new BaseSocket(socket);
      InfoLog("Connecting to the server with IP " + IPEndPoint.Address.ToString());
      ConnectionRequest connectionRequest = new ConnectionRequest(ClientName, ClientType, eObjectEncoding.JSON);
      connectionRequest.Send(baseSocket.Send);
    }

    public void Connect()
    {
      thread = new Thread(ReconOfServerCommunication);
      active = true;
      thread.Start();
      // Waits for the worker thread to set the event. It is set after a successful ConnectSocket
      // or when the loop ends. If attempts keep failing while auto-reconnect is on, the caller
      // stays blocked across the retries.
      ConnectionEstablishedOrFailed.WaitOne();
    }

    public virtual void Disconnect()
    {
      active = false;
      // Resets the event so that a later Connect waits for its own attempt instead of returning on
      // a stale signal.
      ConnectionEstablishedOrFailed.Reset();
      try
      {
        if (baseSocket != null)
        {
          baseSocket.ClientSocket.Shutdown(SocketShutdown.Both);
          baseSocket.ClientSocket.Close();
          socket.Dispose();
        }
      }
      catch (Exception e)
      {
        ErrorLog(e);
      }
    }

    protected bool Connected()
    {
      return active && baseSocket != null && baseSocket.Connected();
    }
    public void SetAutoReconnect(bool auto, int time)
    {
      AutoReconnect = new Tuple<bool, int>(auto, time);
    }
    private void ReconOfServerCommunication()
    {
      // i == 0 guarantees one attempt even without auto-reconnect. After that, the loop runs only
      // while active and auto-reconnect is on, so a dropped connection (serverCommunication
      // returning) or an exception leads to another attempt.
      for (int i = 0; active && (i == 0 || AutoReconnect.Item1); i++)
      {
        try
        {
          ConnectSocket();
          ConnectionEstablishedOrFailed.Set();
          serverCommunication();
        }
        catch (DifferentMessageHeaderVersion e)
        {
          // A header version mismatch clears active, so no retry follows, whatever the
          // auto-reconnect setting.
          active = false;
          ErrorLog(e);
        }
        catch (Exception e)
        {
          if (!AutoReconnect.Item1)
          {
            ErrorLog(e);
          }
          else
          {
            InfoLog(e.Message);
          }
        }
        if (AutoReconnect.Item1)
        {
          Thread.Sleep(AutoReconnect.Item2);
        }
      }
      // Releases Connect when the loop ends without having set the event, for example when the
      // only attempt failed and auto-reconnect is off.
      ConnectionEstablishedOrFailed.Set();
    }

    //TO BE IMPLEMENTED IN SUBCLASSES
    protected virtual void serverCommunication() { }
    protected virtual void ErrorLog(Exception e) { }
    protected virtual void InfoLog(string message) { }

    protected void ReceivedObject(object o)
    {
      if (verbose)
      {
        InfoLog("Received: " + o.ToString());
      }
    }
  }

}
