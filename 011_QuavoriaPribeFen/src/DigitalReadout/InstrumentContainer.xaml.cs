/*
 * Shares readout instruments between two stack panels from the XAML. Setup empties both panels,
 * then creates one DigRdOutInstrument for each model entry and assigns them to the panels in turn.
 */
using System.Windows.Controls;
using System.Windows;

namespace Quavoria.PribeFen.DigitalReadout
{
    /// <summary>
    /// Interaction logic for InstrumentContainer.xaml
    /// </summary>
    public partial class InstrumentContainer : UserControl
    {
        const int cNrPanels = 2;
        StackPanel[] m_stackPanel;

        public InstrumentContainer()
        {
            InitializeComponent();
            // The array holds the two named XAML panels so Setup can pick a panel by index, and
            // cNrPanels must equal the number of panels stored here.
            m_stackPanel = new StackPanel[cNrPanels];
            m_stackPanel[0] = IP0;
            m_stackPanel[1] = IP1;
        }

        public void Setup(DigRdOutModel rdm)
        {
            // Clearing first means repeated Setup calls replace the instruments instead of adding
            // more.
            foreach (StackPanel sp in m_stackPanel)
            {
                sp.Children.Clear();
            }
            int idx = 0;
            foreach (var rdmElement in rdm.ReadoutDataList)
            {
                DigRdOutInstrument diginstrument = new DigRdOutInstrument();
                m_stackPanel[idx].Children.Add(diginstrument);
                diginstrument.Bind(rdmElement.Value);
                idx++;
                // The index wraps, so entries go to IP0, IP1, IP0 and so on in key order; five
                // entries give IP0 three instruments and IP1 two. An empty model leaves both
                // panels empty.
                if (idx >= cNrPanels)
                    idx = 0;
            }
        }
    }
}
