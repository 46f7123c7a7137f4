/*
 * Code-behind for the collapsible per-channel panel. Bind makes a ChannelProcessingCtrl the data
 * context for the checkbox bindings and keeps it for the click handlers, so it must be called
 * before any button is used. Each click handler forwards to one controller method. IsExpanded
 * passes straight through to the outer expander, so callers can open or close the whole channel
 * panel.
 */
using System.Windows;
using System.Windows.Controls;

namespace CanSnoop.CanChannel
{
    /// <summary>
    /// Interaction logic for ProcessActivationUC.xaml
    /// </summary>
    public partial class ProcessActivationUC : UserControl
    {

        public bool IsExpanded
        {
            get
            {
                return ChannelExpander.IsExpanded;
            }
            set
            {
                ChannelExpander.IsExpanded = value;
            }
        }

        public ProcessActivationUC()
        {
            InitializeComponent();
        }

        public void Bind(ChannelProcessingCtrl cpctrl)
        {
            DataContext = cpctrl;
            m_cpctrl = cpctrl;
        }

        private void OBDSettings_Click(object sender, RoutedEventArgs e)
        {
            m_cpctrl.ChangeObdSettings();
        }

        private void DecoderSettings_Click(object sender, RoutedEventArgs e)
        {
            m_cpctrl.ChangeDecoderSettings();
        }

        private void SequencerSettings_Click(object sender, RoutedEventArgs e)
        {
            m_cpctrl.ChangeSequencerSettings();
        }

        private void StartSettings_Click(object sender, RoutedEventArgs e)
        {
            m_cpctrl.StartSequence();
        }

        private void VehicleSimulatorOneShot_Click(object sender, RoutedEventArgs e)
        {
            m_cpctrl.VehicleSimulatorOneShot();
        }

        private ChannelProcessingCtrl m_cpctrl;
    }
}
