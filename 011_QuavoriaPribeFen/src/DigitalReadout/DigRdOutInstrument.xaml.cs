/*
 * Shows one signal by setting a ReadOutData object as the control's DataContext through Bind, so
 * the XAML text blocks bind to its name, formatted value and unit. Each ReadOutData setter except
 * TimeMs raises PropertyChanged so bound text refreshes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace Quavoria.PribeFen.DigitalReadout {
	/// <summary>
	/// Interaction logic for DigRdOutInstrument.xaml
	/// </summary>
	public partial class DigRdOutInstrument : UserControl{

		public DigRdOutInstrument() {
			this.InitializeComponent();
		}

		public void Bind( ReadOutData rod) {
			this.DataContext = rod;
		}

	}

	public class ReadOutData : INotifyPropertyChanged {

		double m_minimum;
		public double Minimum {
			get { return m_minimum; }
			set { 
				m_minimum = value;
				OnPropertyChanged("Minimum");
			}
		}

		double m_maximum;
		public double Maximum {
			get { return m_maximum; }
			set { 
				m_maximum = value;
				OnPropertyChanged("Maximum");
			}
		}
		double m_readoutValue;
		public double ReadoutValue {
			get { return m_readoutValue; }
			set {
				m_readoutValue = value;
				OnPropertyChanged("ReadoutValue");
				// ReadoutValueString has no setter, so the value setter must also announce it or
				// the displayed text stays stale.
				OnPropertyChanged("ReadoutValueString");
			}
		}

		public string ReadoutValueString {
			get {
				// Right-aligns in 10 characters with two decimals and a trailing space, so 3.14159
				// becomes "      3.14 ".
				return (String.Format("{0,10:0.00} ", m_readoutValue));
			}
		}

		int m_timeMs;
		public int TimeMs {
			get { return m_timeMs; }
			// Unlike the other setters, this raises no change notification.
			set { m_timeMs = value; }
		}
		
		string m_name;
		public string Name { 
			get { return m_name; }
			set {
				m_name = value;
				OnPropertyChanged("Name");
			}
		}
		string m_unit;
			public string Unit {
			get { return m_unit; }
			set {
				 m_unit = value;
				OnPropertyChanged("Unit");
		}
		}

		public ReadOutData(string name, double minimum, double maximum, string unit) {
			Name = name;
			Minimum = minimum;
			Maximum = maximum;
			Unit = unit;
			ReadoutValue = 0.0;
			// Starts at -1 until a time is assigned.
			m_timeMs = -1;
		}

		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string propertyName) {
			// Copying to a local keeps an unsubscribe between the null check and the call from
			// invoking null.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) {
				handler( this, new PropertyChangedEventArgs( propertyName));
			}
		}
	}
}
