/*
 * Puts a digital readout panel into a WPF StackPanel and fills it from a model. The controller
 * creates an empty DigRdOutModel and an InstrumentContainer, and adds the container to the given
 * panel as soon as it is constructed. Setup is a separate step that builds the instruments from
 * whatever the model holds at that moment, so the model has to be filled before Setup is called.
 */
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Media.Media3D;
using System.Windows.Threading;
using System.Windows;
using Quavoria.WpfTools;
using Quavoria.PribeFen.Protocols;
using Quavoria.Project;

namespace Quavoria.PribeFen.DigitalReadout
{
    /// <summary>
    /// Digital readout controller
    /// </summary>
    public class DigRdOutController
    {
        private string m_instanceName;
        private DigRdOutModel m_model;
        private InstrumentContainer m_digInstrumentContainer;

        public DigRdOutModel Model { get { return m_model; } }

        public DigRdOutController(string instanceName, StackPanel digInstrumentPanel)
        {
            m_instanceName = instanceName; // instance name for consistency
            m_model = new DigRdOutModel();
            m_digInstrumentContainer = new InstrumentContainer();
            // The container joins the panel here, so it is visible but empty until Setup runs.
            digInstrumentPanel.Children.Add(m_digInstrumentContainer);
        }

        /// <summary>
        /// Calling this again rebuilds the container from the model's current contents.
        /// </summary>
        public void Setup()
        {
            m_digInstrumentContainer.Setup(Model);
        }
    }
}
