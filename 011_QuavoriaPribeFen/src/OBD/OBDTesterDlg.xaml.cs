/*
 * Window that hosts the measurements grid. Bind passes the collection straight to that control, so
 * callers only need to bind through the window.
 */
using System.Collections.ObjectModel;
using System.Windows;

namespace Quavoria.PribeFen.OBD
{
    /// <summary>
    /// Interaction logic for OBDTesterDlg.xaml
    /// </summary>
    public partial class OBDTesterDlg : Window
    {
        public OBDTesterDlg()
        {
            InitializeComponent();
        }

        public void Bind(ObservableCollection<ObdMeasurementRequest> requestedMeasurements)
        {
            ReqMeasurements.Bind(requestedMeasurements);
        }
    }
}
