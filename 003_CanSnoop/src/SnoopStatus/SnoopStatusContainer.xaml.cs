/*
 * Shows once-per-second statistics for one selected CAN channel in a digital readout panel.
 * InitView must run first: it sizes the per-channel counters for two channels and attaches the
 * stdout monitor. InitMonitor then stores the channel container, builds five readouts, starts a
 * 1000 ms DispatcherTimer, publishes channel descriptors for the selector and registers read and
 * write monitors on each channel's CanControl. The monitors count messages into the counter slot
 * of the message's channel. Each tick copies the selected channel's counts to the readouts and
 * resets them, and also reads the sequencer loop count, sender queue size and error frame count.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

using DsCanDriverShell;
using Quavoria.Project;
using Quavoria.WpfTools.Monitor;
using Quavoria.PribeFen.DigitalReadout;

using CanSnoop.CanChannel;

namespace CanSnoop.SnoopStatus
{
  /// <summary>
  /// One shared converter instance; the ChannelDescriptors setter replaces its BaseTable, so
  /// id-to-name lookups follow the latest descriptor list.
  /// </summary>
  public static class Converters
  {
    public static Quavoria.PribeFen.Utils.BaseTableIdToNameConverter<CanChannelDescriptor> CanChannelIdNameConverter = new Quavoria.PribeFen.Utils.BaseTableIdToNameConverter<CanChannelDescriptor>();
  }

  public class CanChannelDescriptor : Quavoria.PribeFen.Utils.BaseTableIdToNameType
  {
    public string Name { get; set; }

    public int Id { get; set; }

    public CanChannelDescriptor(int id, string name)
    {
      Name = name;
      Id = id;
    }
  }

  /// <summary>
  /// Interaktionslogik für SnoopStatusView.xaml
  /// </summary>
  public partial class SnoopStatusContainer : UserControl
  {
    /// <summary>
    /// Keys passed to Model.Add in BuildReadOutDisplay and the indices used with ReadoutDataList in
    /// TimerTick; both places must use the same constant for each readout.
    /// </summary>
    const int cReceivedMsg = 0;
    const int cSendMsg     = 1;
    const int cSequencerLoops = 2;
    const int cSendQue = 3;
    const int cErrorFrames = 4;

    private DigRdOutController m_digRdOutController;

    /// <summary>
    /// Message counts gathered by the read and write monitors between two timer ticks.
    /// </summary>
    private class SnoopDataOfCan
    {
      public int ReceivedMsg { get; set;}
      public int SendMsg     { get; set; }
    }

    private DispatcherTimer m_timer;
    private ChannelContainer m_channelContainer;
    /// <summary>
    /// Stays 0 until InitView, so RegisterCanChannelIds and RegisterCanChannelCallbacks add nothing
    /// if they run earlier.
    /// </summary>
    private int m_nrCanChannels;

    /// <summary>
    /// Used directly as an index into m_snoopDataOfCan and m_channelProcessingVM, so it must stay
    /// within 0 to m_nrCanChannels - 1.
    /// </summary>
    public int SelectedCanId {get;set;}

    List <CanChannelDescriptor> m_canChannelDescriptors;
    public List <CanChannelDescriptor> ChannelDescriptors 
    { 
      get {return m_canChannelDescriptors;}
      set 
      {
        m_canChannelDescriptors = value;

        Converters.CanChannelIdNameConverter.BaseTable = value;
      }
    }


    SnoopDataOfCan[] m_snoopDataOfCan;

    /// <summary>
    /// Constructor
    /// </summary>
    public SnoopStatusContainer()
    {
      InitializeComponent();
      m_nrCanChannels = 0;
      SelectedCanId = 0;
    }

    /// <summary>
    /// Called to initialize VM without starting a timer. Must be called before container Channel is created
    /// </summary>
    public void InitView()
    {

      // Matches ChannelContainer.NrCanChannels, which is also 2.
      m_nrCanChannels = 2;
      m_snoopDataOfCan = new SnoopDataOfCan[m_nrCanChannels];
      for (int i = 0; i < m_nrCanChannels; i++)
      {
        m_snoopDataOfCan[i] = new SnoopDataOfCan();
      }
      StdoutView.AttachTsMonitor();
      StdoutView.ViewMonitor.QueueLength = TsMonitor.eQueueLength.KeepOne;
      UiMessage.AttachMessageMonitor(UiMessageRelay);
    }

    /// <summary>
    /// Called after a container object Channel has been created to init Vm and start a timer
    /// </summary>
    /// <param name="channelContainer"></param>
    public void InitMonitor(ChannelContainer channelContainer)
    {
      m_channelContainer = channelContainer;

      AddInstruments(SnoopStatusInstrumentPanel);

      m_timer = new DispatcherTimer();
      m_timer.Tick += TimerTick;
      // A one-second interval makes each tick's message count a per-second rate, matching the
      // "n/s" unit of those readouts.
      m_timer.Interval = System.TimeSpan.FromMilliseconds(1000);
      m_timer.IsEnabled = true;

      // Descriptors are published before the selector's DataContext is set, so its binding sees a
      // filled list.
      RegisterCanChannelIds();
      CanChannelSelectorCb.DataContext = this;

      RegisterCanChannelCallbacks();
    }

    /// <summary>
    /// Turn off the timer
    /// </summary>
    public void ShutDown()
    {
      // The timer is null if InitMonitor never ran.
      if (m_timer != null)
      {
        m_timer.IsEnabled = false;
      }
    }


    protected void RegisterCanChannelIds()
    {
      List <CanChannelDescriptor> channelIds = new List<CanChannelDescriptor>();

      for (int i = 0; i < m_nrCanChannels; i++)
      {
        channelIds.Add(new CanChannelDescriptor(i, "Ch" + i.ToString()));
      }
      ChannelDescriptors = channelIds;
    }

    private void UiMessageRelay (string text, int type)
    {
      StdoutView.ViewMonitor.PrintLine (text);
    }

    private void AddInstruments(StackPanel digInstrumentPanel)
    {
      // Create the digital readout controller VM. We must pass the panel into which we will add the gauges
      m_digRdOutController = new DigRdOutController ("CanSnoop", digInstrumentPanel);
      // Cleared first so the fixed keys added in BuildReadOutDisplay do not collide with earlier
      // entries.
      m_digRdOutController.Model.Clear();

      // Prepare the VM
      BuildReadOutDisplay();

      // Add the gauges
      m_digRdOutController.Setup ();
    }

    /// <summary>
    /// Prepare the view model to recieve all gauges
    /// </summary>
    protected void BuildReadOutDisplay()
    {
      // Add the background data
      m_digRdOutController.Model.Add(cReceivedMsg, new ReadOutData ("Rec. Can Messages", 0.0, 1000.0, "n/s"));
      m_digRdOutController.Model.Add (cSendMsg,     new ReadOutData ("Sent Can Messages", 0.0, 1000.0, "n/s"));
      m_digRdOutController.Model.Add(cSequencerLoops,     new ReadOutData ("Sequencer Loops", 0.0, 1000.0, "n/s"));
      m_digRdOutController.Model.Add(cSendQue,     new ReadOutData ("Sender Queue", 0.0, 100.0, "n"));
      m_digRdOutController.Model.Add(cErrorFrames,     new ReadOutData ("Error Frames", 0.0, 100.0, "n"));
    }

    /// <summary>
    /// Start receiving can messages
    /// </summary>
    private void RegisterCanChannelCallbacks()
    {
      for (int i = 0; i < m_nrCanChannels; i++)
      {
        CanControl canControl = m_channelContainer.m_channelProcessingVM[i].TheCanControl;
        canControl.AddCanReadMonitor(CanReadMonitor);
        canControl.AddCanWriteMonitor(CanWriteMonitor);
      }
    }

    protected void TimerTick(object sender, System.EventArgs e)
    {
      // Retrieve the data for the selected CAN channel
      m_digRdOutController.Model.ReadoutDataList[cReceivedMsg].ReadoutValue = (double) m_snoopDataOfCan[SelectedCanId].ReceivedMsg; 
      // Only the selected channel is reset. Example: if channel 1 receives 500 messages over 5 s
      // while channel 0 is selected, the first tick after selecting channel 1 shows 500.
      m_snoopDataOfCan[SelectedCanId].ReceivedMsg = 0;
      
      m_digRdOutController.Model.ReadoutDataList[cSendMsg].ReadoutValue = (double) m_snoopDataOfCan[SelectedCanId].SendMsg;
      m_snoopDataOfCan[SelectedCanId].SendMsg = 0;
      
      Quavoria.PribeFen.Sequencer.SequencerController seqCtrl = m_channelContainer.m_channelProcessingVM[SelectedCanId].TheSequenceController;
      // The loop count is read as is and not reset here.
      m_digRdOutController.Model.ReadoutDataList[cSequencerLoops].ReadoutValue = (double) seqCtrl.TimerThreadLoopCount();

      CanControl canControl = m_channelContainer.m_channelProcessingVM[SelectedCanId].TheCanControl;

      m_digRdOutController.Model.ReadoutDataList[cSendQue].ReadoutValue        = (double) canControl.QueueSize();

      m_digRdOutController.Model.ReadoutDataList[cErrorFrames].ReadoutValue    = (double) canControl.ErrorFrameCount () ;
    }

    /// <summary>
    /// Callbacks
    /// </summary>
    /// <param name="cm"></param>

    public bool CanReadMonitor(CanMessage cm)
    {
      // cm.canChannel indexes the array directly, so it must lie within 0 to m_nrCanChannels - 1.
      m_snoopDataOfCan[cm.canChannel].ReceivedMsg++;
      return false;
    }

    public bool CanWriteMonitor(CanMessage cm)
    {
      m_snoopDataOfCan[cm.canChannel].SendMsg++;
      return (false);
    }
  }
}
