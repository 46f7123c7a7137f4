using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using CanSnoop.CanChannel;
using DsCanDriverShell;
using Quavoria.PribeFen.Record;
using Quavoria.Project;
using Xunit;

namespace Quavoria.Tests.CanSnoop
{
    // the virtual bus is process-wide and the settings persist: the collection of the other bus tests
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

        [Fact]
        public void FrameSentOnChannel0IsRecordedAsWrittenThereAndReadOnChannel1()
        {
            TestMedium.UseNewUser("CanSnoopTest");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // the log of ChannelContainer's RecordController("Recording"), file chosen, record ticked
            RecordViewModel record = new RecordViewModel("Recording_ViewModel");
            record.LogFile.FileName.Name = file;
            Assert.True(record.LogFile.OpenWrite());
            int logged = 0;
            // RecordController.RecordMessage, which ChannelContainer adds to both monitor lists of each channel
            ProcessCanMessageCb recordMessage = cm => { record.LogFile.LogCanMessage(cm); Interlocked.Increment(ref logged); return false; };

            CanControl[] channels = new CanControl[2];
            try
            {
                // as ChannelProcessingCtrl builds a channel and starts it at the default rate
                for (int can = 0; can < channels.Length; can++)
                {
                    channels[can] = new CanControl("Ch" + can, new CanIo("Ch" + can, can));
                    channels[can].Start(CanInfo.eBitrate.BITRATE_500k);
                    channels[can].AddCanReadMonitor(recordMessage);
                    channels[can].AddCanWriteMonitor(recordMessage);
                    channels[can].GoOnBus();
                }
                CanMessage frame = new CanMessage();
                frame.canId = 0x123;
                frame.length = 3;
                frame.SetData(0xAB, 0, 0x10, 0, 0, 0, 0, 0);
                channels[0].Send(frame);
                Assert.True(SpinWait.SpinUntil(() => logged == 2, 5000));
            }
            finally
            {
                foreach (CanControl channel in channels)
                {
                    if (channel != null) channel.Stop();
                }
                record.LogFile.Close();
            }

            // the time (second last field) left out
            string[] lines = File.ReadAllLines(file).Select(l => Regex.Replace(l.Trim(), @" +\S+ (\w)$", " $1")).OrderBy(l => l).ToArray();
            File.Delete(file);
            Assert.Equal(new[] { "0 00000123 3 ab 00 10 00 00 00 00 00 W", "1 00000123 3 ab 00 10 00 00 00 00 00 R" }, lines);
        }
    }
}
