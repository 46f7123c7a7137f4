/*
 * Stores UDPTerminal Settings named "Default" for a new user of the UDPTerminal project. It then
 * checks that Create returns a new instance with every field read back from the medium.
 */
using Quavoria.Project;
using UDPTerminal;
using Xunit;

namespace Quavoria.Tests.UDPTerminal
{
    [Collection("Persistence")]
    public class SettingsTests
    {
        [Fact]
        public void StoredSettingsReadBack()
        {
            TestMedium.UseNewUser("UDPTerminal");

            Settings settings = Settings.Create("Default");
            settings.Adapter = "eth1";
            settings.Receiver = "10.1.2.3";
            settings.SenderPort = 4001;
            settings.ReceiverPort = 4002;
            settings.Serialize();
            PersistData.StoreToMedium();

            // the in-memory copy is gone after the store: the values come from the database
            Settings read = Settings.Create("Default");
            Assert.NotSame(settings, read);
            // The ports are cast to ushort because Assert.Equal compares boxed elements, and a
            // boxed int 4001 does not equal a boxed ushort 4001.
            Assert.Equal(new object[] { "Default", "eth1", "10.1.2.3", (ushort)4001, (ushort)4002 },
                new object[] { read.InstanceName, read.Adapter, read.Receiver, read.SenderPort, read.ReceiverPort });
        }
    }
}
