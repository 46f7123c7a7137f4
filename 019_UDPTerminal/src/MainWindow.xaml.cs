/*
 * A small UDP terminal window: it lists network adapters that have IPv4 properties, sends the
 * message box text as an ASCII datagram to the configured receiver address and port, and, while
 * Listen is checked, runs a background thread that appends each received datagram to a flow
 * document. The adapter list and the combo box strings are filled in parallel, so a combo index
 * selects the matching IP properties. Settings are loaded after the combo is filled and are
 * written back on application exit. Closing the receiver socket is what stops the receive thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Text;
using System.Threading;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

using Quavoria.Project;



namespace UDPTerminal
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Loaded in ReadParams and bound as the DataContext of MainGrid; it supplies Receiver,
        /// ReceiverPort, SenderPort and Adapter.
        /// </summary>
        private Settings settings;
        // Data, network
        protected ObservableCollection<string> combostrings;
        /// <summary>
        /// Kept index-aligned with combostrings: entry i holds the IP properties of the adapter
        /// named at combostrings[i], which Listen_Checked relies on.
        /// </summary>
        protected Collection<IPInterfaceProperties> adapters;
        /// <summary>
        /// A single unbound client reused for every send, so the system picks its local port.
        /// </summary>
        protected UdpClient udpSender;
        /// <summary>
        /// Replaced each time Listen is checked; closing it makes the blocking Receive call throw,
        /// which ends the thread that owns it.
        /// </summary>
        protected UdpClient udpReceiver = null;
        protected Thread receiverThread = null;

        /// <summary>
        /// The only block in Output's document; received text is appended to it as runs.
        /// </summary>
        Paragraph paragraph;

        public MainWindow()
        {
            InitializeComponent();
            ApplicationFile.InitPersistanceConnectionInfo("Generic");
            SetUpWindow();
            Application.Current.Exit += new ExitEventHandler(OnApplicationExit);            
            // Runs after SetUpWindow so the combo already holds the adapter names when the stored
            // name is selected.
            ReadParams();
            MainGrid.DataContext = settings;
        }

        public void SetUpWindow()
        {
            InitializeCombo();
            InitializeFlowDocument();
        }

        public void InitializeCombo()
        {
            adapters = new Collection<IPInterfaceProperties>();
            combostrings = new ObservableCollection<string>();
            udpSender = new UdpClient();
            CollectAdapters();
            Adapter.ItemsSource = combostrings;
        }
        public void InitializeFlowDocument()
        {
            paragraph = new Paragraph();
            paragraph.FontFamily = new FontFamily("Lucida Console Regular, Courier New");
            Output.Document = new FlowDocument();
            Output.Document.Blocks.Add(paragraph);
        }

        public void CollectAdapters()
        {
            combostrings.Clear();
            adapters.Clear();
            NetworkInterface[] nicStack = NetworkInterface.GetAllNetworkInterfaces();
            foreach (NetworkInterface adapter in nicStack)
            {
                // Adapters without IPv4 support or without IPv4 properties are skipped, and both
                // collections are added to in the same pass to keep them aligned.
                if (!adapter.Supports(NetworkInterfaceComponent.IPv4))
                {
                    continue; // skip
                }
                IPInterfaceProperties ipProperties = adapter.GetIPProperties();
                IPv4InterfaceProperties ipv4P = ipProperties.GetIPv4Properties();
                if (ipv4P == null)
                {
                    continue; // skip
                }
                combostrings.Add(adapter.Name);
                adapters.Add(ipProperties);
            }
        }

        /// <summary>
        /// Read last stored network settings and show the stored adapter
        /// in the dialog
        /// </summary>
        public void ReadParams()
        {
            settings = Settings.Create("Default");
            // Selects by name, which matches because the combo's ItemsSource holds plain strings.
            Adapter.SelectedValue = settings.Adapter;
        }

        public void WriteParams()
        {
            settings.Adapter = Adapter.Text;
            settings.Serialize();
            PersistData.StoreToMedium();
        }

        private void OnApplicationExit(object sender, EventArgs e)
        {
            if (udpReceiver != null) 
                udpReceiver.Close(); // stop receiver thread waiting for message
            WriteParams();
        }
        // Events

        private void Button_Click_Send(object sender, RoutedEventArgs e)
        {
            // Encoding.ASCII replaces any character outside the 7-bit range with '?', so "é" is
            // sent as 0x3F.
            byte[] datagram = Encoding.ASCII.GetBytes(Message.Text);
            try
            {
                // An unparsable Receiver address throws here, and it is only written to the
                // console, so nothing is sent.
                IPEndPoint ep = new IPEndPoint(IPAddress.Parse(settings.Receiver), (int)settings.ReceiverPort);
                udpSender.Send(datagram, datagram.Length, ep);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
        }

        private void ComboBox_SelectionChanged_Adapter(object sender, SelectionChangedEventArgs e)
        {
            settings.Adapter = Adapter.SelectedItem as string;
        }

		private void Listen_Checked(object sender, RoutedEventArgs e)
        {
            // With no adapter selected nothing is started, although the checkbox stays checked.
            if (Adapter.SelectedIndex < 0)
                return;
            // use the first IPv4 address of the adapter selected in the dialog
            UnicastIPAddressInformationCollection ips = adapters[Adapter.SelectedIndex].UnicastAddresses;
            foreach (UnicastIPAddressInformation ip in ips)
            {
                // Only the first IPv4 address is used; the break below prevents a second socket
                // from being opened.
                if (ip.Address.AddressFamily == AddressFamily.InterNetwork) 
                {
                    // The previous receiver is closed first so that its thread ends before a new
                    // one starts.
                    if (udpReceiver != null) udpReceiver.Close();
                    IPEndPoint localEP = new IPEndPoint(ip.Address, (int)settings.SenderPort);
                    try
                    {
                        udpReceiver = new UdpClient(localEP);
                        // Connecting limits this socket to datagrams coming from
                        // Receiver:ReceiverPort, and datagrams from other senders are dropped.
                        udpReceiver.Connect(IPAddress.Parse(settings.Receiver), (int)settings.ReceiverPort);
                        // The lambda captures this local rather than the field, so a later
                        // replacement of udpReceiver doesn't redirect a running thread.
                        UdpClient client = udpReceiver;
                        receiverThread = new Thread(() => Receive(client));
                        receiverThread.Start();
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.ToString());
                    }
                    break; 
                }
            }
        }

		private void Listen_Unchecked(object sender, RoutedEventArgs e)
        {
            if (udpReceiver != null)
                udpReceiver.Close();
        }

        private void SetText(string value)
        {
            paragraph.Inlines.Add(new Run(value));
            // Scrolls after each append so the newest text stays visible.
            ScrollViewer scrollViewer = Output.Template.FindName("PART_ContentHost", Output) as ScrollViewer;
            scrollViewer.ScrollToBottom();
        }

        private delegate void receiverDelegate();

        private void Receive(UdpClient client)
        {
            while (true)
            {
                // Reset on every pass; Receive overwrites it with the sender's endpoint.
                IPEndPoint ep = new IPEndPoint(IPAddress.Any, 0); 
                try
                {
                    byte[] data = client.Receive(ref ep); // blocks until a message returns on this socket
                    if (data.Length == 0)
                        continue; // empty datagram
                    string result = Encoding.ASCII.GetString(data);
                    // Receive runs on a worker thread, and WPF elements may only be touched on the
                    // dispatcher thread, so SetText is queued with BeginInvoke instead of being
                    // called directly.
                    System.Windows.Threading.DispatcherOperation res = Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Normal, new Action<string>(this.SetText), result);
                }
                catch (SocketException ex)
                {
                    // Any SocketException ends the loop; the code only decides whether it is
                    // logged.
                    if (ex.ErrorCode != 10004) // closed locally
                        Console.WriteLine(ex.ToString());
                    return; // done
                }
                catch (Exception ex)
                {
                    // Other failures, such as ObjectDisposedException when the client was closed
                    // before Receive was called, also end the thread.
                    Console.WriteLine(ex.ToString());
                    return; // done
                }
            }
        }
    }
}
