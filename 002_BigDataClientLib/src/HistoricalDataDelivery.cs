/*
 * Polls a historical data source on its own thread and pushes new archives to a callback.
 * StartDelivery splits the caller's selection into a metadata-only query and a full-data query,
 * then starts the thread. Each poll fetches metadata over a window reaching back by Overlap and
 * picks identifiers missing from the previous poll. It then fetches full data only for those.
 * StopDelivery makes the loop end before its next poll.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace BigDataClientLib
{
  public class HistoricalDataDelivery
  {

    public delegate void ReceiveData(List<Archive> data);

    private List<int> pkIdentOverlap = new List<int>();
    private IHistoricalDataGetter dataGetter;
    public TimeSpan Overlap { get; set; } = new TimeSpan(0, 10, 0);
    public TimeSpan PullFrequency { get; set; } = new TimeSpan(0, 2, 0);
    private AutoResetEvent StopProcessing = new AutoResetEvent(false);
    private Selection DataSelection;

    private Selection OnlyMetaData;
    private Thread Delivery;
    private ReceiveData receiveDataDelegate;
    private DateTime StartingTime;

    public HistoricalDataDelivery(IHistoricalDataGetter historicalDataGetter, ReceiveData receiveData)
    {
      dataGetter = historicalDataGetter;
      receiveDataDelegate = receiveData;
      Delivery = new Thread(PollingFactory);
    }
    private void PollServer(bool FirstLight = false)
    {
      // The window starts Overlap before the previous end. Example: previous end 12:00 and Overlap
      // 10 minutes give 11:50 to now. The first poll replaces the start with StartingTime.
      OnlyMetaData.DateFrom = OnlyMetaData.DateUntil.Subtract(Overlap);
      if (FirstLight)
      {
        OnlyMetaData.DateFrom = StartingTime;
      }
      OnlyMetaData.DateUntil = DateTime.Now;
      List<Archive> archives = dataGetter.GetData(OnlyMetaData);
      List<int> newPkIdents = new List<int>();
      List<int> overlapPkIdent = new List<int>();
      foreach (Archive archive in archives)
      {
        if (!pkIdentOverlap.Contains(archive.Info.PkIdent))
        {
          newPkIdents.Add(archive.Info.PkIdent);
        }
        overlapPkIdent.Add(archive.Info.PkIdent);
      }
      // Only this poll's identifiers are kept, so an archive is skipped only if it also appeared
      // in the poll directly before.
      pkIdentOverlap = overlapPkIdent;
      DataSelection.PkIdents = newPkIdents;
      if (newPkIdents.Count > 0)
      {
        receiveDataDelegate(dataGetter.GetData(DataSelection));
      }
    }
    private void PollingFactory()
    {
      DateTime time = DateTime.Now;
      PollServer(true);
      while (!StopProcessing.WaitOne(0))
      {
        // Sleeps for what remains of PullFrequency, counted from the start of the previous poll.
        // Example: a 2-minute frequency and a poll lasting 30 seconds give a 90-second sleep; a
        // longer poll means no sleep.
        TimeSpan endTime = time.Add(PullFrequency) - DateTime.Now;
        if (endTime.TotalSeconds > 0)
        {
          Thread.Sleep(Convert.ToInt32(endTime.TotalMilliseconds));
        }
        time = DateTime.Now;
        PollServer();
      }
    }
    public void StartDelivery(Selection selection, DateTime startingTime)
    {
      // The caller's selection is changed: TopN is set to 0, and its request list is copied into
      // DataSelection before being cleared for the metadata query.
      selection.TopN = 0;
      DataSelection = new Selection();
      DataSelection.QuinterRequests = new List<QuinterRequest>(selection.QuinterRequests);
      DataSelection.ExportErrors = selection.ExportErrors;
      OnlyMetaData = selection;
      OnlyMetaData.QuinterRequests.Clear();
      StartingTime = startingTime;

      Delivery.Start();
    }

    public void StopDelivery()
    {
      StopProcessing.Set();
    }
  }
}
