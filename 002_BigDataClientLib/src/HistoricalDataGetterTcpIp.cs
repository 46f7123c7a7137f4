/*
 * Turns the sequential, callback-based getter into one that returns a list. A private gatherer
 * collects each processed archive, and the list is handed back when the sequential call returns.
 * The extension method lets callers omit the cancellation token. On an exception, partial results
 * are dropped and the error is logged if a logger was given.
 */
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;

namespace BigDataClientLib
{
  public static class HistoricalDataGetterDefaults
  {
    public static List<Archive> GetData(this IHistoricalDataGetter historicalDataGetter, 
      Selection selection, 
      CancellationToken cancellationToken = default
      )
    {
      return historicalDataGetter.GetData(selection, cancellationToken);
    }
  }
  public class HistoricalDataGetterTcpIp :  IHistoricalDataGetter
  {
    private class HistoricalArchiveProcessorGatherer : IHistoricalArchiveProcessor
    {
      public List<Archive> Archives = new List<Archive>();
      /// <summary>
      /// End does nothing because the list is read only after the sequential GetData returns.
      /// </summary>
      public void End()
      {
      }

      public void Process(Archive archive)
      {
        Archives.Add(archive);
      }
    }
    private ISequentielHistoricalDataGetter sequentielHistoricalDataGetter;
    private readonly ILogger<HistoricalDataGetterTcpIp> logger;
    public HistoricalDataGetterTcpIp(IPEndPoint iPEndPoint, SqlQueryConfig sqlQueryConfig, ILogger<HistoricalDataGetterTcpIp> logger = null)
    {
      sequentielHistoricalDataGetter = new SequentielHistoricalDataGetterTcpIp(iPEndPoint, sqlQueryConfig);
      this.logger = logger;
    }

    public List<Archive> GetData(Selection selection, CancellationToken cancellationToken)
    {
      // Create a HistoricalArchiveProcessorGatherer and call the SequentielDataGetter with it as Parameter
      HistoricalArchiveProcessorGatherer processorGatherer = new HistoricalArchiveProcessorGatherer();
      try
      {
        sequentielHistoricalDataGetter.GetData(selection, processorGatherer, cancellationToken);
      }
      catch (Exception ex)
      {
        // Replacing the gatherer drops archives collected before the failure, so the caller
        // receives an empty list.
        processorGatherer = new HistoricalArchiveProcessorGatherer();
        logger?.LogError(ex.Message);
      }
      List<Archive> archives = processorGatherer.Archives;
      // Gives the gatherer a fresh list so the returned list is no longer referenced by it.
      processorGatherer.Archives = new List<Archive>();
      // Return the Gathered Data
      return archives;
    }
  }
}
