using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using BigDataClientLib;
using SpaceElevatorTypeWrap;
using Xunit;
using Manager = ArchiveManager.ArchiveManager;

namespace Quavoria.Tests.ArchiveManager
{
    public class ArchiveManagerTests : IDisposable
    {
        /// <summary>
        /// Lines follow
        /// position;Mode;Instrument;InstrumentParam;Channel;Signal;Location;delta;values, so
        /// position 0 holds Torque (1 2 3) and Speed (9), and position 1 holds Torque (4 5); the
        /// text is ASCII, so a character index equals the byte offset FetchCurve takes.
        /// </summary>
        const string Archive = "0;M;I;;CH1;Torque;;0.1;1 2 3\n0;M;I;;CH1;Speed;;0.5;9\n1;M;I;;CH1;Torque;;0.1;4 5\n";

        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own file named by a
        /// fresh Guid.
        /// </summary>
        readonly string m_path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".arc");
        readonly Manager m_manager = new Manager();

        public ArchiveManagerTests()
        {
            File.WriteAllText(m_path, Archive);
        }

        public void Dispose()
        {
            m_manager.CleanNativeResources();
            File.Delete(m_path);
        }

        static QuinterRequest Request(string signal)
        {
            // Only the Signal field, the fifth argument, is fixed; the other fields are *, which
            // the tests expect to match any value.
            return new QuinterRequest { Quinter = new Quinter("*", "*", "*", "*", signal, "*") };
        }

        float[] Data(int position)
        {
            Mastervalue value = new Mastervalue();
            Assert.True(m_manager.FetchData(m_path, position, Request("Torque"), value));
            return value.ReturnMasterValueClass(true).Vector.Values;
        }

        [Fact]
        public void FetchIndexAndDataOfAPosition()
        {
            Assert.Equal(new[] { "Torque", "Speed" }, m_manager.FetchIndex(m_path, 0).Select(q => q.Signal));
            Mastervalue value = new Mastervalue();
            // The request says speed in lower case and still finds Speed, so signal matching is
            // expected to ignore case.
            Assert.True(m_manager.FetchData(m_path, 0, Request("speed"), value));
            MasterValueClass speed = value.ReturnMasterValueClass(true);
            Assert.Equal("Speed", speed.Quinter.Signal);
            Assert.Equal(0.5f, speed.Vector.Delta);
            Assert.Equal(new float[] { 9 }, speed.Vector.Values);
            Assert.False(m_manager.FetchData(m_path, 0, Request("Pressure"), new Mastervalue()));
        }

        [Fact]
        public void SamePositionReusesTheOpenReaderAnotherPositionReloads()
        {
            Assert.Equal(new float[] { 1, 2, 3 }, Data(0));
            // Both Torque curves change to 7 and 8, but position 0 is still loaded, so the next
            // Data(0) must give the old 1 2 3; Data(1) and then Data(0) again must read the new
            // file.
            File.WriteAllText(m_path, Archive.Replace("1 2 3", "7").Replace("4 5", "8"));
            Assert.Equal(new float[] { 1, 2, 3 }, Data(0));
            Assert.Equal(new float[] { 8 }, Data(1));
            Assert.Equal(new float[] { 7 }, Data(0));
        }

        [Fact]
        public void FetchCurveReadsTheCurveAtTheOffset()
        {
            // IndexOf finds the newline before the third line at 52, so the offset is 53, the
            // first byte of the Torque line of position 1.
            ulong offset = (ulong)Archive.IndexOf("\n1;") + 1;
            Assert.Equal(new float[] { 4, 5 }, m_manager.FetchCurve(m_path, Request("Torque"), offset).Vector.Values);
            Mastervalue value = new Mastervalue();
            Assert.True(m_manager.FetchCurve(m_path, 0, Request("Torque"), 0, value));
            Assert.Equal(new float[] { 1, 2, 3 }, value.ReturnMasterValueClass(true).Vector.Values);
            // Offset 0 is the Torque line, so a Speed request there must fail even though Speed
            // sits at offset 29.
            Assert.False(m_manager.FetchCurve(m_path, 0, Request("Speed"), 0, new Mastervalue()));
        }

        [Fact]
        public void MissingArchiveGivesFalseAnEmptyIndexAndWarnings()
        {
            string missing = m_path + ".none";
            List<string> warnings = new List<string>();
            // Counts only warnings that begin with the missing path, so the three failing calls
            // below must give one each.
            UiMessage.AttachMessageMonitor((id, message, type, toClient) => { if (type == UiMessage.eType.eWarning && message.StartsWith(missing)) warnings.Add(message); });
            Assert.Empty(m_manager.FetchIndex(missing, 0));
            Assert.False(m_manager.FetchData(missing, 0, Request("Torque"), new Mastervalue()));
            Assert.False(m_manager.FetchInfoIndex(missing, new ArchiveIndex()));
            Assert.True(m_manager.FetchInfoIndex(m_path, new ArchiveIndex()));
            Assert.Equal(3, warnings.Count);
        }

        [Fact]
        public void CloseArchiveThenFetchReopens()
        {
            Assert.Equal(new float[] { 1, 2, 3 }, Data(0));
            Assert.Equal(new float[] { 1, 2, 3 }, m_manager.FetchCurve(m_path, Request("Torque"), 0).Vector.Values);
            File.WriteAllText(m_path, Archive.Replace("1 2 3", "7"));
            // CloseArchive must drop what the manager loaded for the file, so both kinds of fetch
            // afterwards see the new 7.
            Assert.True(m_manager.CloseArchive(m_path));
            Assert.Equal(new float[] { 7 }, Data(0));
            Assert.Equal(new float[] { 7 }, m_manager.FetchCurve(m_path, Request("Torque"), 0).Vector.Values);
        }

        [Fact]
        public void FetchAfterAThreadDiedHoldingTheLockGoesOn()
        {
            // The null request makes FetchData throw; the thread swallows the exception and ends,
            // and FetchIndex must then still return Torque and Speed of position 0.
            Thread thread = new Thread(() => { try { m_manager.FetchData(m_path, 0, null, new Mastervalue()); } catch (NullReferenceException) { } });
            thread.Start();
            thread.Join();
            Assert.Equal(2, m_manager.FetchIndex(m_path, 0).Count);
        }

        [Fact]
        public void FetchOnAnotherThreadGoesOnAfterAFetchThrew()
        {
            Assert.Throws<NullReferenceException>(() => m_manager.FetchData(m_path, 0, null, new Mastervalue()));
            // A background thread cannot keep the test process alive if it blocks; Join must see
            // it end within five seconds.
            Thread other = new Thread(() => m_manager.FetchIndex(m_path, 0)) { IsBackground = true };
            other.Start();
            Assert.True(other.Join(5000));
        }
    }
}
