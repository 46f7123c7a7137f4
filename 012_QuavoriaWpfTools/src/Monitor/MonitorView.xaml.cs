/*
 * A log view whose buttons clear, pause and resize the queue of a TsMonitor that writes into
 * LogTextBox. AttachTsMonitor must be called before any button does anything, and OnPauseCommandCb
 * tells the owner the pause state.
 */
#region Usings

using System.Windows;
using System.Windows.Controls;

#endregion

namespace Quavoria.WpfTools.Monitor
{
  public partial class MonitorView : UserControl
  {
    private TsMonitor m_tsMonitor;

    public delegate void OnPauseCommand(bool paused);

    public OnPauseCommand OnPauseCommandCb
    {
      get;
      set;
    }

    public TsMonitor ViewMonitor
    {
      get
      {
        return m_tsMonitor;
      }
    }

    public MonitorView()
    {
      InitializeComponent();
      LogTextBox.IsReadOnly = false;
      LogTextBox.FontFamily = new System.Windows.Media.FontFamily("Courier New");
      LogTextBox.VerticalScrollBarVisibility = ScrollBarVisibility.Auto;
    }

    public void AttachTsMonitor()
    {
      // This control's Dispatcher is passed in so that lines printed from other threads are
      // appended on this control's thread.
      m_tsMonitor = new TsMonitor(this.Dispatcher, LogTextBox);
      m_tsMonitor.QueueLength = TsMonitor.eQueueLength.Some;
    }

    private void ClearDisplayBtn_Click(object sender, RoutedEventArgs e)
    {
      if (m_tsMonitor == null) return;
      m_tsMonitor.Clear();
    }

    private void PauseBtn_Click(object sender, RoutedEventArgs e)
    {
      if (m_tsMonitor == null) return;

      // Each click toggles the state. Pausing deactivates the monitor and reports true, and
      // resuming reports false.
      if (m_tsMonitor.Active)
      {
        m_tsMonitor.Active = false;
        ((Button)sender).Content = "G";
        if (OnPauseCommandCb != null) OnPauseCommandCb(true);
      }
      else
      {
        m_tsMonitor.Active = true;
        ((Button)sender).Content = "P";
        if (OnPauseCommandCb != null) OnPauseCommandCb(false);
      }
    }

    private void QueueLengthBtn_Click(object sender, RoutedEventArgs e)
    {
      if (m_tsMonitor == null) return;
      // Switches between All and Some, and any other value, KeepOne included, goes to All. Going
      // back to Some reports the current pause state again.
      if (m_tsMonitor.QueueLength == TsMonitor.eQueueLength.All)
      {
        m_tsMonitor.QueueLength = TsMonitor.eQueueLength.Some;
        if (OnPauseCommandCb != null) OnPauseCommandCb(!m_tsMonitor.Active);
      }
      else
      {
        m_tsMonitor.QueueLength = TsMonitor.eQueueLength.All;
      }
    }

  }
}
