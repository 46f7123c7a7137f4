using System.Windows;

namespace Quavoria.WpfTools.WaitAnimation
{
    /// <summary>
    /// Wait window that WaitAdornerUc shows on its own thread while a process runs
    /// </summary>
    public partial class AnimatedWaitWindow : Window
    {
        public AnimatedWaitWindow()
        {
            InitializeComponent();
        }

        public void ProcessText(string text)
        {
            ProcessTextBlock.Text = text;
        }
    }
}
