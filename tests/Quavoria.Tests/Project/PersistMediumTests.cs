/*
 * Runs the persistence round trip through the Service medium. It starts a SerializationService and
 * rewrites the Generic.xml beside the test binaries to choose that medium at the service's URL. It
 * then stores an object for one new user, checks that a second new user sees nothing, and
 * reconnects the first user to read the value back. The finally block restores the shipped file
 * and stops the service, even when an assertion fails.
 */
using System;
using System.IO;
using Quavoria.Project;
using Quavoria.Service.Serialization;
using Xunit;

namespace Quavoria.Tests.Project
{
    [Collection("Persistence")]
    public class PersistMediumTests
    {
        [Fact]
        public void StoredInServiceChosenInGenericXmlComesBack()
        {
            string generic = Path.Combine(AppContext.BaseDirectory, "Generic.xml");
            string shipped = File.ReadAllText(generic);
            SerializationService service = new SerializationService();
            service.Start();
            try
            {
                File.WriteAllText(generic, "<Generic><PersistanceConnectionType>Service</PersistanceConnectionType><ServiceConnectionString>"
                    + service.Url + "</ServiceConnectionString></Generic>");
                // The file is rewritten before this call because the assert below expects the
                // context built here to have picked the service store.
                string user = TestMedium.UseNewUser("QuavoriaTest");
                Assert.IsType<PersistObjectXmlToIIS>(TheAppObjectSerializer.Context.PersistanceStore);
                ObjectSerializer<StoredSettings>.Serialize(new StoredSettings { InstanceName = "Ch0", Rate = 250 });
                PersistData.StoreToMedium();

                // another user: nothing of the first in memory or in the service
                TestMedium.UseNewUser("QuavoriaTest");
                Assert.Equal(0, ObjectSerializer<StoredSettings>.Deserialize("Ch0").Rate);

                TheAppObjectSerializer.CreateSerializerContext("QuavoriaTest", user);
                Assert.Equal(250, ObjectSerializer<StoredSettings>.Deserialize("Ch0").Rate);
            }
            finally
            {
                File.WriteAllText(generic, shipped);
                service.Stop();
            }
        }
    }
}
