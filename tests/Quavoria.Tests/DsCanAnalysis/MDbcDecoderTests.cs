using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using DbcToXml;
using DsCanAnalysis;
using DsCanDriverShell;
using Quavoria.PribeFen.DecoderSettings;
using Xunit;

namespace Quavoria.Tests.DsCanAnalysis
{
    [Collection("Persistence")]
    public class MDbcDecoderTests
    {
        // Rpm Intel, Pressure Motorola, Temp Intel signed across a byte border; Mode a Motorola mux
        // switch in the upper nibble of byte 0 of an extended frame; Level's message stays inactive
        const string Dbc = @"VERSION ""1""

NS_ :

BS_:

BU_: Engine Dash

BO_ 256 EngineData: 8 Engine
 SG_ Rpm : 0|16@1+ (0.25,0) [0|16383.75] ""rpm"" Dash
 SG_ Pressure : 23|12@0+ (0.5,-10) [-10|2037.5] ""kPa"" Dash
 SG_ Temp : 36|10@1- (0.1,0) [-51.2|51.1] ""C"" Dash

BO_ 2147484160 MuxData: 8 Engine
 SG_ Mode M : 7|4@0+ (1,0) [0|15] """" Dash
 SG_ Volt m1 : 8|16@1+ (0.01,0) [0|655.35] ""V"" Dash
 SG_ Ratio m2 : 32|32@1- (1,0) [0|0] """" Dash

BO_ 768 IdleData: 8 Engine
 SG_ Level : 0|8@1+ (1,0) [0|255] """" Dash

SIG_VALTYPE_ 2147484160 Ratio : 1;
";

        List<string> m_decoded = new List<string>();

        /// <summary>
        /// Activates as the settings dialog does (file chosen, grid edits, OK with auto save) and
        /// creates the channel's decoder, which loads what was saved.
        /// </summary>
        MDbcDecoder CreateDecoder()
        {
            TestMedium.UseNewUser("DsCanAnalysisTest");
            string file = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".xml");
            File.WriteAllText(file, DbcParser.DbcStringToXml(Dbc, "test"));

            DbcXmlViewModel settings = new DbcXmlViewModel("Channel0");
            Assert.True(settings.SetFileName(file));
            Assert.True(settings.AnalyzeDbcFile());
            string[] appSignals = { "Rpm", "Pressure", "Temp", "Volt", "Ratio" };
            foreach (SignalEntry entry in settings.SignalEntries.Where(e => appSignals.Contains(e.SignalName)))
            {
                entry.Active = true;
                entry.AppSignalId = 10 + System.Array.IndexOf(appSignals, entry.SignalName);
            }
            settings.SaveSettings();

            MDbcDecoder decoder = new MDbcDecoder("Channel0", (dataId, appSignalId, value, time) =>
                m_decoded.Add(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2:0.###} {3}", dataId, appSignalId, value, time)));
            Assert.True(decoder.Create());
            return decoder;
        }

        static CanMessage Frame(int canId, int timeMs, params byte[] data)
        {
            CanMessage cm = new CanMessage(data);
            cm.canId = canId;
            cm.length = data.Length;
            cm.time = timeMs;
            return cm;
        }

        [Fact]
        public void FramesOfActiveMessagesDecodeToPhysicalValues()
        {
            MDbcDecoder decoder = CreateDecoder();

            Assert.Equal(new[] { "Rpm 0 16383.75 rpm 0", "Pressure -10 2037.5 kPa 1", "Temp -51.2 51.1 C 2", "Volt 0 655.35 V 3", "Ratio 0 0  4" },
                decoder.Signals.Select(s => string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3} {4}", s.Name, s.Minimum, s.Maximum, s.Unit, s.DataId)));

            // Rpm 0x2710 * 0.25; Pressure 0x648 (byte 2, upper nibble of byte 3) * 0.5 - 10;
            // Temp 0x3E7 (upper nibble of byte 4 below the low 6 bits of byte 5) = -25 * 0.1
            decoder.Decode(Frame(256, 1000, 0x10, 0x27, 0x64, 0x8F, 0x7F, 0xFE, 0x00, 0x00));
            decoder.Decode(Frame(768, 1100, 0x55, 0, 0, 0, 0, 0, 0, 0));

            Assert.Equal(new[] { "0 10 2500 8000", "1 11 794 8000", "2 12 -2.5 8000" }, m_decoded);
        }

        [Fact]
        public void MultiplexedFrameDecodesOnlyTheSignalsOfItsMuxValue()
        {
            MDbcDecoder decoder = CreateDecoder();

            // Mode 1: Volt 0x1234 * 0.01; Mode 2: Ratio the float32 0x3FC00000 (Volt's bytes ignored)
            decoder.Decode(Frame(0x200, 2000, 0x1F, 0x34, 0x12, 0, 0, 0, 0xC0, 0x3F));
            decoder.Decode(Frame(0x200, 2001, 0x2F, 0x34, 0x12, 0, 0, 0, 0xC0, 0x3F));

            Assert.Equal(new[] { "3 13 46.6 16000", "4 14 1.5 16008" }, m_decoded);
        }
    }
}
