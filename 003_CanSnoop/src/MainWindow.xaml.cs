using System.Windows;
using System.ComponentModel;
using Quavoria.Project;
using Quavoria.WpfTools.Monitor;

using CanSnoop.CanChannel;

namespace CanSnoop
{
  /// <summary>
  /// Interaktionslogik für MainWindow.xaml
  /// </summary>
  public partial class MainWindow : Window
  {
    private Game game1;
    private Game game2;
    private float m_value1;
    private float m_value2;
    private ChannelContainer m_canChannelContainer;

    /// <summary>
    /// Constructor
    /// </summary>
    public MainWindow()
    {
      InitializeComponent();
      if (DesignerProperties.GetIsInDesignMode(this))
      {
        return;
      }

      App.Current.Exit += new System.Windows.ExitEventHandler(this.OnApplicationExit);

      m_value1 = -1.0f;
      m_value2 = -1.0f;

      // Initialize the status view. Has to be called before the channel container is created
      SnoopStatus.InitView();
      
      if (!DesignerProperties.GetIsInDesignMode(this))
      {
        ApplicationFile.InsertXmlProjectFileIntoDict("Generic", ApplicationFile.SeaDict);
        ApplicationSeaBase.TheBaseApplicationSea.User = "Alex";
        ApplicationSeaBase.TheBaseApplicationSea.Project = "Demo_CAN";
      }

      this.Loaded += new RoutedEventHandler(Window_Loaded);
      X_MonitorView.AttachTsMonitor();
      
      // Create decoding containers VM, binding to view and instrument view
      m_canChannelContainer = new ChannelContainer(ChannelProcessingPanel, X_MonitorView.ViewMonitor, DigInstrumentPanel, OnCanMessageDecodedCb);
      X_MonitorView.OnPauseCommandCb += m_canChannelContainer.OnPauseMonitorCommand;

      // Last thing to do is to tell snoop status which containers to work with
      SnoopStatus.InitMonitor(m_canChannelContainer);
    }

    /// <summary>
    /// Defines an observable for observation by concrete classes.
    /// </summary>
    public class Game : INotifyPropertyChanged
    {
      private PropertyChangedEventArgs m_pea;

      double score;

      public double Score
      {
        get {return score;}
        set
        {
          score = value;
          if (this.PropertyChanged != null)
          {
            this.PropertyChanged(this, m_pea);
          }
        }
      }

      public Game(double scr)
      {
        Score = scr;
        m_pea = new PropertyChangedEventArgs("Score");
      }

      public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Callback on decoded Can data
    /// </summary>
    /// <param name="m_dataId"></param>
    /// <param name="m_appSignalId"></param>
    /// <param name="value"></param>
    private void OnCanMessageDecodedCb(int m_dataId, int m_appSignalId, float value, int time)
    {
      if (m_appSignalId == 0)
      {
        if (this.game1 == null) return;
        game1.Score = value;
        this.m_value1 = value;

      }
      else if (m_appSignalId == 1)
      {
        if (this.game2 == null)
          return;
        game2.Score = value;

        this.m_value2 = value;
      }
    }

    /// <summary>
    /// Window is loaded get the gauges locationreference
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      //Gauge 1
      game1 = new Game(0.0);
      myGauge1.DataContext = game1;
      //Gauge 2
      game2 = new Game(0.0);
      myGauge2.DataContext = game2;
    }

    // Called on app exit
    public void OnApplicationExit(object sender, System.EventArgs e)
    {
      m_canChannelContainer.ShutDown();
      SnoopStatus.ShutDown();
      PersistData.StoreToMedium();
    }

    #region Application logic
    private void StdoutView_Loaded(object sender, RoutedEventArgs e)
    {

    }
    #endregion

  }
}
