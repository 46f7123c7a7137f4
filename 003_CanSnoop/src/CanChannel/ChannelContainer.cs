using System.Windows;
using System.Windows.Controls;

using DsCanAnalysis;
using DsCanDriverShell;
using Quavoria.WpfTools.Monitor;
using Quavoria.Project;

namespace CanSnoop.CanChannel
{
  public class ChannelContainer
  {
    public const int NrCanChannels = 2;

    public ChannelProcessingCtrl[] m_channelProcessingVM;
    private ProcessActivationUC[] m_channelActivationUC;
    private Quavoria.PribeFen.Playback.PlaybackController m_playbackController;
    private Quavoria.PribeFen.Record.RecordController m_recordController;
    private TsMonitor m_viewMonitor;
    private TsMonitor.eQueueLength m_savedQl;

    /// <summary>
    /// Creates the channel processing controllers, their activation views, and the record and playback controllers
    /// </summary>
    /// <param name="chanPanel"></param>
    public ChannelContainer(StackPanel chanPanel, TsMonitor viewMonitor, StackPanel digInstrumentPanel, OnManagedCanMessageDecodedCb onManagedDecodeCb)
    {
      m_channelProcessingVM = new ChannelProcessingCtrl[NrCanChannels];
      m_channelActivationUC = new ProcessActivationUC[NrCanChannels];

      m_recordController = new Quavoria.PribeFen.Record.RecordController(chanPanel, "Recording", OnRecordActionCb);

      // Create can channel containers
      for (int can = 0; can < NrCanChannels; can++)
      {
        m_channelProcessingVM[can] = new ChannelProcessingCtrl(can, "Ch" + can.ToString(), viewMonitor, digInstrumentPanel, onManagedDecodeCb, m_recordController.RecordMessage);
        m_channelActivationUC[can] = new ProcessActivationUC();
        m_channelActivationUC[can].IsExpanded = (can == 0) ? true : false;
        m_channelActivationUC[can].Bind(m_channelProcessingVM[can]);
        chanPanel.Children.Add(m_channelActivationUC[can]);

        m_savedQl    = viewMonitor.QueueLength;
        m_viewMonitor = viewMonitor;
      }

      m_playbackController = new Quavoria.PribeFen.Playback.PlaybackController(chanPanel, "Playback", OnCanPlaybackMessage, OnPlaybackActionCb);

      // At this point, all loading of scripts and data sheet is finished
      for (int channel = 0; channel < NrCanChannels; channel++)
      {
        m_channelProcessingVM[channel].ActivateSequencers();
      }
    }
    
    /// <summary>
    /// Pauses all can channels and the can sequencers, not the Can Control.
    /// I.e: dataflow is stopped
    /// </summary>
    /// <param name="paused"></param>
    public void OnPauseMonitorCommand(bool paused)
    {
      for (int i = 0; i < NrCanChannels; i++)
      {
        m_channelProcessingVM[i].OnPauseMonitorCommand(paused);
      }
    }

    /// <summary>
    /// Forwards a played back message to its channel
    /// </summary>
    /// <param name="message"></param>
    protected void OnCanPlaybackMessage(CanMessage message)
    {
      int chan = message.canChannel;

      if ((chan >= 0) && (chan < NrCanChannels))
      {
        m_channelProcessingVM[chan].OnCanPlaybackMessage (message);
      }
    }

    protected void OnRecordActionCb(Quavoria.PribeFen.Record.RecordController.eRecordAction action)
    {
    }

    protected void OnPlaybackActionCb(Quavoria.PribeFen.Playback.PlaybackController.ePlaybackAction action)
    {
      switch (action)
      {
        case Quavoria.PribeFen.Playback.PlaybackController.ePlaybackAction.Playing:
          // Stop monitors from output
          // Save the current queue type
          m_savedQl = m_viewMonitor.QueueLength;
          // Set monitor to queue only the latest entry
          m_viewMonitor.QueueLength = TsMonitor.eQueueLength.KeepOne;
          break;

        case Quavoria.PribeFen.Playback.PlaybackController.ePlaybackAction.Idle:
          // First drain the console
          m_viewMonitor.EmptyQueue();
          // Then restore the queue
          m_viewMonitor.QueueLength = m_savedQl;
          break;
      }

      for (int i = 0; i < NrCanChannels; i++)
      {
        m_channelProcessingVM[i].OnPlaybackActionCb(action);
      }
    }

    // Called on exit of application
    public void ShutDown()
    {
      for (int i = 0; i < NrCanChannels; i++)
      {
        m_channelProcessingVM[i].ShutDown();
      }
    }
  }
}
