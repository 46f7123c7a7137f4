using CanSnoop.CanChannel;
using DsCanDriverShell;
using Quavoria.Project;
using Xunit;

namespace Quavoria.Tests.CanSnoop
{
    // the settings persist: the collection of the other persisting tests
    [Collection("Persistence")]
    public class CanSnoopTests
    {
        [Fact]
        public void ChannelSettingsStoredAtExitComeBackAtStart()
        {
            TestMedium.UseNewUser("CanSnoopTest");

            // first start: nothing stored, so the channel starts off the bus at the default rates
            ChannelProcessingVM settings = ChannelProcessingVM.Create("Ch0");
            Assert.False(settings.CanBusEnabled);
            Assert.Null(settings.SelectedCanBitrate);

            settings.CanBusEnabled = true;
            settings.IsCanFd = true;
            settings.ReadMonitorActive = true;
            settings.DecoderActive = true;
            settings.SequencerTimerActive = true;
            settings.SelectedCanBitrate = CanInfo.eBitrate.BITRATE_250k.ToString();
            settings.SelecteFdArbitrationRate = CanInfo.eFdArbitrationrate.ARBITRATION_500k.ToString();
            settings.SelectedFdDataRate = CanInfo.eFdDatarate.DATARATE_4M.ToString();
            settings.Serialize();
            PersistData.StoreToMedium();

            // the in-memory copy is gone after the store: the values come from the database
            ChannelProcessingVM read = ChannelProcessingVM.Create("Ch0");
            Assert.NotSame(settings, read);
            Assert.Equal(new object[] { "Ch0", true, true, true, false, true, false, false, true, "BITRATE_250k", "ARBITRATION_500k", "DATARATE_4M" },
                new object[] { read.InstanceName, read.CanBusEnabled, read.IsCanFd, read.ReadMonitorActive, read.WriteMonitorActive, read.DecoderActive,
                    read.DecoderMonitorActive, read.ObdTimerActive, read.SequencerTimerActive, read.SelectedCanBitrate, read.SelecteFdArbitrationRate, read.SelectedFdDataRate });
        }
    }
}
