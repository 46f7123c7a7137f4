/*
 * Client for data roles. Its receive loop handles test lifecycle messages; on NewMode and
 * EndOfTest it runs a nested request and reply exchange on the same socket before calling the
 * handlers. getDataCommunication sends each configured QuinterRequest and collects values until
 * EndOfData. The request list comes from ClavisListOnMode for a mode and from ClavisList for the
 * end of test; OnQuinterRequestList replaces ClavisList. GetErrorList decides whether an error
 * list is read back. SetErrorList decides whether, for LiveData clients only, a handler-built list
 * is sent. currentTest carries the latest NewTest into the Archive built at end of test.
 */
using System;
using System.Collections.Generic;
using System.Net;

namespace BigDataClientLib
{
  public class DataClient : Client
  {
    /// <summary>
    /// Requests used at end of test. The whole list is replaced when the server sends a
    /// QuinterRequestList.
    /// </summary>
    public List<QuinterRequest> ClavisList { get; set; }
    /// <summary>
    /// Keyed by mode name. A mode without an entry sends no requests and yields an empty value
    /// list.
    /// </summary>
    public Dictionary<string, List<QuinterRequest>> ClavisListOnMode { get; set; }
    public bool SetErrorList { get; set; }
    public bool GetErrorList { get; set; }

    /// <summary>
    /// Starts as an empty NewTest, so currentTest is not null when an EndOfTest arrives before any
    /// NewTest.
    /// </summary>
    NewTest currentTest { get; set; } = new NewTest();

    public DataClient(string clientName, IPEndPoint iPEndPoint, eClientType clientType)
      : base(clientName, iPEndPoint, clientType)
    {
      UiMessage.AttachMessageMonitor(OnUiMessageText);
      ClavisList = new List<QuinterRequest>();
      ClavisListOnMode = new Dictionary<string, List<QuinterRequest>>();
    }

    private void OnUiMessageText(string clientId, string message, UiMessage.eType mType, bool delegateMessageToClient = false)
    {
      Log(clientId, message, mType);
    }

    /// <summary>
    /// Each request is one round trip: send it, read headers until EndOfData, then consume the
    /// EndOfData body. ControlSocketMessages mixed into the reply are handled in place. Every other
    /// object is read as a MasterValueClass and kept if not null. Example: two requests, each
    /// answered by three values and an EndOfData, return six values.
    /// </summary>
    private List<MasterValueClass> getDataCommunication(MessageHeader messageHeader, string mode = null)
    {
      List<MasterValueClass> values = new List<MasterValueClass>();
      List<QuinterRequest> requests;
      if (mode != null)
      {
        if (!ClavisListOnMode.TryGetValue(mode, out requests))
        {
          // An unknown mode returns an empty list without sending anything to the server.
          return values;
        }
      }
      else
      {
        requests = ClavisList;
      }
      foreach (QuinterRequest request in requests)
      {
        request.Send(baseSocket.Send);
        messageHeader = MessageHeader.Read(baseSocket.Read);
        while (messageHeader.MessageObjectName != "EndOfData")
        {
          if (messageHeader.MessageObjectName.Equals("ControlSocketMessage"))
          {
            ControlSocketMessage controlSocketMessage = ControlSocketMessage.Read(baseSocket.Read, messageHeader);
            OnControlSocketMessage(controlSocketMessage);
          }
          else
          {
            MasterValueClass mValue = MasterValueClass.Read(baseSocket.Read, messageHeader, false, true, "");
            if (mValue != null)
            {
              values.Add(mValue);
            }
          }
          messageHeader = MessageHeader.Read(baseSocket.Read);
        }
        // Consumes the EndOfData body so that the next request's reply starts at a header.
        EndOfData.Read(baseSocket.Read, messageHeader);
      }
      return values;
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
            case "NewTest":
              currentTest = NewTest.Read(baseSocket.Read, messageHeader, false, true, "");
              OnNewTest(currentTest);
              // Both NewTest overloads are called, so a subclass can override whichever one it
              // needs.
              OnNewTest(currentTest.Info);
              break;
            case "NewMode":
              NewMode newMode = NewMode.Read(baseSocket.Read, messageHeader);
              List<MasterValueClass> valuesOnNewMode = getDataCommunication(messageHeader, newMode.Name);
              EndOfModeEval endOfModeEval = new EndOfModeEval();
              // The eval message tells the server whether to return an error list. SetErrorList is
              // forwarded only for LiveData, so other client types send the default value.
              endOfModeEval.GetErrorList = GetErrorList;
              if (ClientType == eClientType.LiveData)
              {
                endOfModeEval.SetErrorList = SetErrorList;
              }
              endOfModeEval.Send(baseSocket.Send);
              ErrorList errorList = new ErrorList();
              // The error list is read right after the eval message so the reply order matches.
              // Without GetErrorList, an empty ErrorList is passed to the handlers.
              if (GetErrorList)
              {
                messageHeader = MessageHeader.Read(baseSocket.Read);
                errorList = ErrorList.Read(baseSocket.Read, messageHeader);
              }
              if (SetErrorList && ClientType == eClientType.LiveData)
              {
                ErrorList setModeErrorList;
                // For LiveData with SetErrorList, the out overload runs first and its list is sent
                // before the plain overload is called. The base out overload produces an empty
                // list.
                OnNewMode(valuesOnNewMode, newMode.Name, errorList, out setModeErrorList);
                setModeErrorList.Send(baseSocket.Send);
              }
              OnNewMode(valuesOnNewMode, newMode.Name, errorList);
              break;
            case "EndOfTest":
              EndOfTest.Read(baseSocket.Read, messageHeader);
              // A null mode makes getDataCommunication use ClavisList.
              List<MasterValueClass> endValues = getDataCommunication(messageHeader, null);
              EndOfTestEval endOfTestEval = new EndOfTestEval();
              endOfTestEval.GetErrorList = GetErrorList;
              if (ClientType == eClientType.LiveData)
              {
                endOfTestEval.SetErrorList = SetErrorList;
              }
              endOfTestEval.Send(baseSocket.Send);
              ErrorList endErrorList = new ErrorList();
              if (GetErrorList)
              {
                messageHeader = MessageHeader.Read(baseSocket.Read);
                endErrorList = ErrorList.Read(baseSocket.Read, messageHeader);
              }
              if (SetErrorList && ClientType == eClientType.LiveData)
              {
                ErrorList setEndErrorList;
                OnEndOfTest(endValues, endErrorList, out setEndErrorList);
                setEndErrorList.Send(baseSocket.Send);
              }
              // All three overloads receive the same values in turn. The Archive one also combines
              // them with the info of the current test.
              OnEndOfTest(endValues);
              OnEndOfTest(endValues, endErrorList);
              OnEndOfTest(new Archive(currentTest.Info, endValues, endErrorList));
              break;
            case "Abort":
              Abort Abort = Abort.Read(baseSocket.Read, messageHeader);
              OnAbort(Abort);
              break;
            case "QuinterRequestList":
              QuinterRequestList quinterRequestList = QuinterRequestList.Read(baseSocket.Read, messageHeader);
              OnQuinterRequestList(quinterRequestList);
              break;
            case "HistoricalDataQueryInfo":
              HistoricalDataQueryInfo hDataQueryInfo = HistoricalDataQueryInfo.Read(baseSocket.Read, messageHeader, false, true, "");
              OnHistoricalDataQueryInfo(hDataQueryInfo);
              break;
            case "ControlSocketCommand":
              ControlSocketCommand controlSocketCommand = ControlSocketCommand.Read(baseSocket.Read, messageHeader);
              OnControlSocketCommand(controlSocketCommand);
              break;
            case "ControlSocketMessage":
              ControlSocketMessage controlSocketMessage2 = ControlSocketMessage.Read(baseSocket.Read, messageHeader);
              OnControlSocketMessage(controlSocketMessage2);
              break;
            default:
              // Skips the body of an unknown message so the stream stays aligned on headers.
              baseSocket.Read(messageHeader.NrBytesOfFollowingMessage);
              break;
          }
        }
        catch (DifferentMessageHeaderVersion)
        {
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

    public virtual void Log(string clientName, string message, UiMessage.eType messageType) { }

    public virtual void OnNewTest(MeasurementInfo measurementInfo)
    {
      ReceivedObject(measurementInfo);
    }
    public virtual void OnNewTest(NewTest newTest)
    {
      ReceivedObject(newTest);
    }
    public virtual void OnNewMode(List<MasterValueClass> measurementValues, string mode, ErrorList errorList)
    {
    }
    public virtual void OnNewMode(List<MasterValueClass> measurementValues, string mode, ErrorList receiveErrorList, out ErrorList setErrorList)
    {
      setErrorList = new ErrorList();
    }
    public virtual void OnEndOfTest(List<MasterValueClass> measurementValues, ErrorList errorList)
    {
    }
    public virtual void OnEndOfTest(List<MasterValueClass> measurementValues, ErrorList receiveErrorList, out ErrorList setErrorList)
    {
      setErrorList = new ErrorList();
    }
    public virtual void OnEndOfTest(Archive archive)
    {
      ReceivedObject(archive);
    }
    public virtual void OnEndOfTest(List<MasterValueClass> measurementValues)
    {
      ReceivedObject(measurementValues);
    }
    public virtual void OnHistoricalDataQueryInfo(HistoricalDataQueryInfo historicalDataQueryInfo)
    {
      ReceivedObject(historicalDataQueryInfo);
    }
    public virtual void OnAbort(Abort abort)
    {
      ReceivedObject(abort);
    }
    public virtual void OnQuinterRequestList(QuinterRequestList quinterRequestList)
    {
      ReceivedObject(quinterRequestList);
      // Replaces the end-of-test request list with the one sent by the server.
      ClavisList = quinterRequestList.QuinterRequests;      
    }
    public virtual void OnControlSocketCommand(ControlSocketCommand controlSocketCommand)
    {
      ReceivedObject(controlSocketCommand);
      // Only a Shutdown command carrying this client's name disconnects it. Any other command is
      // only passed to ReceivedObject.
      if(controlSocketCommand.CommandType == eSocketCommandType.Shutdown)
      {
        if (controlSocketCommand.ClientId.Equals(ClientName))
        {
          Disconnect();
        }
      }
    }
    public virtual void OnControlSocketMessage(ControlSocketMessage controlSocketMessage)
    {
      InfoLog(controlSocketMessage.Text);
    }
  }
}
