/*
 * Tests the persistence round trip on the medium of the shipped Generic.xml, the two UI message
 * monitors, the cap on the message queue and named callback lists. StoredSettings is the persisted
 * object, found again by its InstanceName.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Quavoria.Project;
using Xunit;

namespace Quavoria.Tests.Project
{
    public class StoredSettings : ISerializableObject
    {
        public string InstanceName { get; set; }
        public int Rate { get; set; }
    }

    [Collection("Persistence")]
    public class ProjectTests
    {
        [Fact]
        public void StoredObjectReadsBackFromDatabaseAndUnknownIsNew()
        {
            // the medium of the shipped Generic.xml
            string user = TestMedium.UseNewUser("QuavoriaTest");
            // Generic.xml is not rewritten here, so the context built for the new user uses the
            // database store.
            Assert.IsType<PersistObjectXmlToSqlServerDb>(TheAppObjectSerializer.Context.PersistanceStore);
            ObjectSerializer<StoredSettings>.Serialize(new StoredSettings { InstanceName = "Ch0", Rate = 500 });
            PersistData.StoreToMedium();

            // another user: the in-memory copy is gone, a new object comes with that name
            TestMedium.UseNewUser("QuavoriaTest");
            // Deserialize of a name this user never stored gives a new object that carries the
            // name and default values, so Rate is 0, not 500.
            StoredSettings fresh = ObjectSerializer<StoredSettings>.Deserialize("Ch0");
            Assert.Equal("Ch0", fresh.InstanceName);
            Assert.Equal(0, fresh.Rate);

            // Recreating the context with the first user's GUID reaches what StoreToMedium wrote
            // for that user.
            TheAppObjectSerializer.CreateSerializerContext("QuavoriaTest", user);
            Assert.Equal(500, ObjectSerializer<StoredSettings>.Deserialize("Ch0").Rate);
        }

        [Fact]
        public void DisplayReachesBothMonitorsWithType()
        {
            UiMessageQueueContainer container = new UiMessageQueueContainer();
            UiTimeStampMessageQueueContainer stamped = new UiTimeStampMessageQueueContainer();
            UiMessage.AttachMessageMonitor(container.OnUiMessageText);
            UiMessage.AttachMessageMonitor(stamped.OnUiMessageText);
            UiMessage.Display("dbc attribute", "line 3", UiMessage.eType.kError);
            // The plain monitor gets one string: the type's text, then the message, then the
            // detail joined as "\n <detail>". The stamped monitor keeps the message and the type
            // apart, and kError arrives there as Style eType.Error.
            Assert.Contains("Error dbc attribute\n <line 3>", container.MessageQueue.ToArray());
            Assert.Contains(stamped.MessageQueue.ToArray().Cast<TimeStampedUiMessage>(),
                m => m.Message == "dbc attribute\n <line 3>" && m.Style == UiMessage.eType.Error);
        }

        [Fact]
        public void MessageQueueStopsAtCap()
        {
            UiMessageQueueContainer container = new UiMessageQueueContainer();
            // The loop runs 10001 times, for i from 0 to 10000, which is one call past the cap. A
            // count of 10000 shows the extra message was not queued.
            for (int i = 0; i <= 10000; i++)
                container.OnUiMessageText("line", (int)UiMessage.eType.Info);
            Assert.Equal(10000, container.MessageQueue.Count);
        }

        [Fact]
        public void CallbacksFollowTheirList()
        {
            List<string> called = new List<string>();
            ApplicationCallbackDelegate first = tag => called.Add("first " + tag);
            ApplicationCallbackDelegate second = tag => called.Add("second " + tag);
            ApplicationCallback.AddToCb("ProjectTests", first);
            ApplicationCallback.AddToCb("ProjectTests", second);
            // Call 1 reaches both delegates in the order they were added. After first is removed,
            // call 2 reaches only second. After the whole list is removed, call 3 reaches none.
            ApplicationCallback.CallDelegates("ProjectTests", 1);
            ApplicationCallback.RemoveFromCbList("ProjectTests", first);
            ApplicationCallback.CallDelegates("ProjectTests", 2);
            ApplicationCallback.RemoveCbList("ProjectTests");
            ApplicationCallback.CallDelegates("ProjectTests", 3);
            Assert.Equal(new[] { "first 1", "second 1", "second 2" }, called);
        }
    }
}
