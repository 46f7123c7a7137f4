/*
 * Stand-in for CircularGauge, the third-party WPF circular gauge control that CanSnoop's main window
 * places twice (RPM and speed). It holds only what the window uses: CircularGaugeControl with the
 * bindable CurrentValue, which it shows as a number inside a round frame instead of a dial.
 */
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace CircularGauge
{
    public class CircularGaugeControl : UserControl
    {
        public static readonly DependencyProperty CurrentValueProperty = DependencyProperty.Register("CurrentValue",
            typeof(double), typeof(CircularGaugeControl), new PropertyMetadata(0.0, OnCurrentValueChanged));

        private readonly TextBlock m_valueText = new TextBlock();

        public double CurrentValue
        {
            get { return (double)GetValue(CurrentValueProperty); }
            set { SetValue(CurrentValueProperty, value); }
        }

        public CircularGaugeControl()
        {
            m_valueText.HorizontalAlignment = HorizontalAlignment.Center;
            m_valueText.VerticalAlignment = VerticalAlignment.Center;
            m_valueText.FontSize = 20;
            m_valueText.Text = CurrentValue.ToString("0.0", CultureInfo.CurrentCulture);
            Content = new Border
            {
                Width = 120,
                Height = 120,
                CornerRadius = new CornerRadius(60),
                BorderBrush = Brushes.Gray,
                BorderThickness = new Thickness(2),
                Child = m_valueText
            };
        }

        private static void OnCurrentValueChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((CircularGaugeControl)d).m_valueText.Text = ((double)e.NewValue).ToString("0.0", CultureInfo.CurrentCulture);
        }
    }
}
