/*
 * Client for the controller role. Its receive loop reads a header, dispatches on the object name
 * to the matching reader and virtual handler, and skips unknown bodies by reading their announced
 * length. The Trigger methods send requests from the caller's thread over the same socket. They
 * check the connection first and report problems through logging rather than throwing. Messages
 * from UiMessage and from the logging hooks all end in the overridable Log.
 */
using System;
using System.Net;
using System.Threading.Tasks;

namespace BigDataClientLib
{
  public class ControlClient : Client
  {
    public ControlClient(string clientName, IPEndPoint iPEndPoint)
      : base(clientName, iPEndPoint, eClientType.Controller)
    {
      UiMessage.AttachMessageMonitor(OnUiMessageText);
    }
    public override void Disconnect()
    {
      // EndOfCommunication is sent while the connection is still up; base.Disconnect then shuts
      // down and closes the socket.
      if (Connected())
      {
        EndOfCommunication eoc = new EndOfCommunication();
        eoc.Send(baseSocket.Send);
      }
      base.Disconnect();
    }
    private void OnUiMessageText(string clientId, string message, UiMessage.eType mType, bool delegateMessageToClient = false)
    {
      Log(clientId, message, mType);
    }
    protected override void serverCommunication()
    {
      while (Connected())
      {
        try
        {
          MessageHeader messageHeader = MessageHeader.Read(baseSocket.Read);

          switch (messageHeader.MessageObjectName)
          {
            case "HistoryDataManager":
              HistoryDataManager historyDataManager = HistoryDataManager.Read(baseSocket.Read, messageHeader);
              OnHistoryDataManager(historyDataManager);
              break;
            case "ControlSocketCommand":
              ControlSocketCommand controlSocketCommand = ControlSocketCommand.Read(baseSocket.Read, messageHeader);
              OnControlSocketCommand(controlSocketCommand);
              break;
            case "ControlSocketMessage":
              ControlSocketMessage controlSocketMessage = ControlSocketMessage.Read(baseSocket.Read, messageHeader);
              OnControlSocketMessage(controlSocketMessage);
              break;
            default:
              // Reads and discards the body so that the next read starts at a header; otherwise
              // the stream would stay misaligned.
              baseSocket.Read(messageHeader.NrBytesOfFollowingMessage);
              break;
          }
        }
        catch (DifferentMessageHeaderVersion)
        {
          // Rethrown so that ReconOfServerCommunication stops the connection loop. Any other error
          // is logged, and reading continues while still connected.
          throw;
        }
        catch (Exception e)
        {
          ErrorLog(e);
        }
      }
    }
    protected override void ErrorLog(Exception e)
    {
      Log(ClientName, e.Message, UiMessage.eType.Error);
    }
    protected override void InfoLog(string message)
    {
      Log(ClientName, message, UiMessage.eType.Info);
    }

    /// <summary>
    /// Empty here. Subclasses override it to show or store messages.
    /// </summary>
    public virtual void Log(string clientName, string message, UiMessage.eType messageType) { }

    public virtual void OnHistoryDataManager(HistoryDataManager historyDataManager)
    {
      ReceivedObject(historyDataManager);
    }
    public virtual void OnControlSocketCommand(ControlSocketCommand controlSocketCommand)
    {
      ReceivedObject(controlSocketCommand);
    }
    public virtual void OnControlSocketMessage(ControlSocketMessage controlSocketMessage)
    {
      // Control messages are only turned into info log entries, not passed to ReceivedObject.
      InfoLog(controlSocketMessage.Text);
    }

    public void TriggerHistoricalArchiveProcessing(SqlQueryObject sqlQueryObject)
    {
      try
      {
        if (Connected())
        {
          sqlQueryObject.Send(baseSocket.Send);
        }
        else
        {
          InfoLog("Not Connected");
        }
      }
      catch (Exception e)
      {
        ErrorLog(e);
      }
    }
    public void TriggerHistoricalArchiveProcessing(ArchiveQueryObject archiveQueryObject)
    {
      try
      {
        // The connection check runs on a task so it is bounded to one second. If it does not
        // finish in time, nothing is sent and nothing is logged.
        Task<bool> waitForConnected = Task.Factory.StartNew(() => Connected());
        if (waitForConnected.Wait(1000))
        {
          if (waitForConnected.Result)
          {
            archiveQueryObject.Send(baseSocket.Send);
          }
          else
          {
            InfoLog("Not Connected");
          }
        }
      }
      catch (Exception e)
      {
        ErrorLog(e);
      }
    }

    public void TriggerCommand(ControlSocketCommand controlSocketCommand)
    {
      try
      {
        if (Connected())
        {
          controlSocketCommand.Send(baseSocket.Send);
        }
        else
        {
          InfoLog("Not Connected");
        }
      }
      catch (Exception e)
      {
        ErrorLog(e);
      }
    }
  }
}
