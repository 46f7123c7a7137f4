/*
 * Runs one historical query over two short-lived TCP clients. A uniquely named data client
 * receives archives and passes each to the caller's processor. A control client sends the SQL
 * query tagged with the data client's name. GetData blocks until completion, cancellation or one
 * hour, then asks the server to shut the data client down and disconnects both. Completion is
 * signalled when the query info reports the last index, or by the 60-second timer if no query info
 * arrived.
 */
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace BigDataClientLib
{
  public static class SequentielHistoricalDataGetterDefaults
  {
    public static void GetData(this ISequentielHistoricalDataGetter historicalDataGetter,
      Selection selection,
      IHistoricalArchiveProcessor processor,
      CancellationToken cancellationToken = default)
    {
      historicalDataGetter.GetData(selection, processor, cancellationToken);
    }
  }
  public class SequentielHistoricalDataGetterTcpIp : ISequentielHistoricalDataGetter
  {

    public SqlQueryConfig SqlQueryConfig { get; set; }
    public IPEndPoint IPEndPoint { get; set; }

    public SequentielHistoricalDataGetterTcpIp(IPEndPoint iPEndPoint, SqlQueryConfig sqlQueryConfig)
    {
      IPEndPoint = iPEndPoint;
      SqlQueryConfig = sqlQueryConfig;
    }
    private class CustomDataClient : DataClient
    {
      public AutoResetEvent FinishEvent;
      public System.Timers.Timer InitiatedProcessing;
      public IHistoricalArchiveProcessor HistoricalArchiveProcessor { get; set; }

      public CustomDataClient(IPEndPoint iPEndPoint, AutoResetEvent finishEvent, IHistoricalArchiveProcessor processor)
        : base("DataClient_" + Guid.NewGuid().ToString(), iPEndPoint, eClientType.HistoricalData)
      {
        FinishEvent = finishEvent;
        InitiatedProcessing = new System.Timers.Timer();
        InitiatedProcessing.Elapsed += new System.Timers.ElapsedEventHandler(NotStarted);
        // The interval is in milliseconds, so 60 seconds. The first HistoricalDataQueryInfo stops
        // the timer; otherwise NotStarted ends processing and releases GetData.
        InitiatedProcessing.Interval = 60000;
        InitiatedProcessing.Enabled = true;
        HistoricalArchiveProcessor = processor;
      }
      public void NotStarted(Object o, System.Timers.ElapsedEventArgs e)
      {
        HistoricalArchiveProcessor.End();
        FinishEvent.Set();
      }

      /// <summary>
      /// Only the Archive overload is overridden, so each archive built at end of test goes
      /// straight to the processor.
      /// </summary>
      public override void OnEndOfTest(Archive archive)
      {
        HistoricalArchiveProcessor.Process(archive);
      }

      public override void OnHistoricalDataQueryInfo(HistoricalDataQueryInfo historicalDataQueryInfo)
      {
        InitiatedProcessing.Stop();
        // Finishes when the reported index equals the total. Example: Index 5 of NrOfMeasurements
        // 5 ends processing; 4 of 5 keeps waiting.
        if (historicalDataQueryInfo.Index == historicalDataQueryInfo.NrOfMeasurements)
        {
          HistoricalArchiveProcessor.End();
          FinishEvent.Set();
        }
      }
    }
    private class CustomControlClient : ControlClient
    {
      public CustomControlClient(IPEndPoint iPEndPoint) : base("ControlClient_" + Guid.NewGuid().ToString(), iPEndPoint)
      {

      }
    }

    public void GetData(Selection selection, IHistoricalArchiveProcessor processor, CancellationToken cancellationToken)
    {
      using AutoResetEvent FinishEvent = new AutoResetEvent(false);
      CustomDataClient dataClient = new CustomDataClient(IPEndPoint, FinishEvent, processor);
      // The data client's end-of-test requests and its error list flag come from the selection.
      dataClient.ClavisList = selection.QuinterRequests;
      dataClient.GetErrorList = selection.ExportErrors;
      CustomControlClient controlClient = new CustomControlClient(IPEndPoint);

      // The shared config is modified so that the query names the data client that should receive
      // the results.
      SqlQueryConfig.ClientId = dataClient.ClientName;
      SqlQueryObject Query = new SqlQueryObject(SqlQueryConfig, selection);

      // Each Connect blocks until its first attempt resolves. If the control client failed to
      // connect, the trigger only logs Not Connected, and the wait then ends through the timer.
      dataClient.Connect();
      controlClient.Connect();

      controlClient.TriggerHistoricalArchiveProcessing(Query);
      // The result is ignored, so the cleanup below runs the same way after completion,
      // cancellation or the one-hour timeout.
      WaitHandle.WaitAny(new WaitHandle[] { cancellationToken.WaitHandle, FinishEvent }, TimeSpan.FromHours(1));
      // The shutdown command is sent on a task bounded to 10 seconds. The control client is
      // disconnected in the background only if the send finished in time.
      if (Task.Factory.StartNew(() =>
      {
        controlClient.TriggerCommand(new ControlSocketCommand(dataClient.ClientName, eSocketCommandType.Shutdown, eObjectEncoding.JSON));
      }).Wait(TimeSpan.FromSeconds(10))
      )
      {
        Task.Factory.StartNew(() =>
        {
          controlClient.Disconnect();
        });
      }
      // The timer is disposed before the data client disconnects.
      dataClient.InitiatedProcessing.Dispose();
      dataClient.Disconnect();
    }
  }
}
