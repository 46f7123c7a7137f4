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
        static void Use(string type, string setting, string value)
        {
            ApplicationFile.SeaDict["PersistanceConnectionType"] = type;
            ApplicationFile.SeaDict[setting] = value;
            TheAppObjectSerializer.CreateSerializerContext("QuavoriaTest", "Tester");
        }

        static void StoredComesBack(string type, string setting, string value)
        {
            string instance = Guid.NewGuid().ToString();
            Use(type, setting, value);
            ObjectSerializer<StoredSettings>.Serialize(new StoredSettings { InstanceName = instance, Rate = 250 });
            PersistData.StoreToMedium();

            // nothing left in memory: an empty medium gives a new object
            TestMedium.UseNewFolder("QuavoriaTest");
            Assert.Equal(0, ObjectSerializer<StoredSettings>.Deserialize(instance).Rate);

            Use(type, setting, value);
            Assert.Equal(250, ObjectSerializer<StoredSettings>.Deserialize(instance).Rate);
        }

        [Fact]
        public void StoredInDatabaseComesBack()
        {
            StoredComesBack("Database", "PersistanceDbConnectionString",
                "Provider=SQLOLEDB;Data Source=127.0.0.1;DATABASE=QuavoriaStorage;UID=quavoria;PWD=quavoria");
        }

        [Fact]
        public void StoredInServiceComesBack()
        {
            SerializationService service = new SerializationService();
            service.Start();
            StoredComesBack("Service", "ServiceConnectionString", service.Url);
            service.Stop();
        }
    }
}
