using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Threading;
using System.Windows.Controls.Primitives;

namespace Quavoria.WpfTools.WaitAnimation
{
    public partial class WaitAdornerUc : UserControl
    {
        protected AnimatedWaitWindow waitWindow;
        private Thread waitWindowThread;
        private bool m_waitWindowLoaded;
        private bool m_waitWindowAboutToLoad;
        private bool m_ucLoaded;

        public string ProcessTextMessage { get; set; }

        public WaitAdornerUc()
        {
            InitializeComponent();
            Init();
        }

        protected void Init()
        {
            ProcessTextMessage = "";
        }

        protected void Activate()
        {
            if (m_waitWindowLoaded)
            {
                waitWindow.Dispatcher.Invoke(new Action(() =>
                {
                    waitWindow.ProcessText(ProcessTextMessage);
                }));
                return;
            }

            if (m_waitWindowAboutToLoad) { return; }

            m_waitWindowAboutToLoad = true;

            System.Windows.                 Point woLoc = TranslatePoint(new System.Windows.Point(0, 0), this);
            System.Windows.                 Point locationFromScreen = this.PointToScreen(woLoc);

            // Invoke the thread to create the wait window
            waitWindowThread = new Thread(delegate()
            {
                waitWindow = new AnimatedWaitWindow();
                // position the window
                waitWindow.Left = locationFromScreen.X;
                waitWindow.Top = locationFromScreen.Y - 2;

                waitWindow.ProcessText(ProcessTextMessage);

                m_waitWindowLoaded = true;
                waitWindow.ShowDialog();

                m_waitWindowLoaded = false;
                m_waitWindowAboutToLoad = false;
            });

            waitWindowThread.SetApartmentState(ApartmentState.STA);
            waitWindowThread.Start();
        }

        protected void Deactivate()
        {
            if (!m_waitWindowAboutToLoad) { return; }

            while (!m_waitWindowLoaded && waitWindowThread.IsAlive)
                // give the window some time to load -- we do this to prevent trying to shut the window down before it's even had a chance to load
                Thread.Sleep(20);

            if (!m_waitWindowLoaded) { return; }

            // if we close the window from the parent thread, it will crash for obvious reasons
            // so we have to invoke it to the thread that's running it
            waitWindow.Dispatcher.Invoke(new Action(() => { waitWindow.Close(); }));

            while (waitWindowThread.IsAlive)
                Thread.Sleep(20);
        }

        public void OnProcessing(object tag)
        {
            if (!m_ucLoaded) { return; }

            if(tag == null || tag.GetType() != typeof(string) || string.IsNullOrEmpty((string)tag))
            {
                Init();
                Deactivate();
                return;
            }
            ProcessTextMessage = (string)tag;
            Activate();
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            m_ucLoaded = true;
        }
    }
}
