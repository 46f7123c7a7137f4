/*
 * Shows requested measurements in a grid that uses the given collection itself, so later changes
 * to it appear without rebinding.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace Quavoria.PribeFen.OBD
{
	public partial class OBDReqMeasurementsUC : UserControl
	{
		public OBDReqMeasurementsUC()
		{
			InitializeComponent();
		}

		public void Bind(ObservableCollection<ObdMeasurementRequest> requestedMeasurements)
		{
			ReqMDg.ItemsSource = requestedMeasurements;
		}
	}
}
