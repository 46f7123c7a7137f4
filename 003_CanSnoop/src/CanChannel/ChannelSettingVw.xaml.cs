/*
 * Loads the channel settings view, whose CAN FD checkbox binds to IsCanFd on its data context.
 */
using System.Windows;
using System.Windows.Controls;

namespace CanSnoop.CanChannel
{
    /// <summary>
    /// Interaction logic for ChannelSettingVw.xaml
    /// </summary>
    public partial class ChannelSettingVw : UserControl
    {
        public ChannelSettingVw()
        {
            InitializeComponent();
        }
    }
}
