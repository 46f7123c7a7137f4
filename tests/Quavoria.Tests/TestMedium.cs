using System;
using Quavoria.Project;

namespace Quavoria.Tests
{
    /// <summary>
    /// Points Quavoria.Project persistence, through the shipped Generic.xml (the Database medium on the
    /// MariaDB that .ci/run starts), at a new user of the project, who has nothing stored yet. Tests that
    /// persist share this static state and run in the collection "Persistence".
    /// </summary>
    static class TestMedium
    {
        public static string UseNewUser(string project)
        {
            string user = Guid.NewGuid().ToString();
            TheAppObjectSerializer.CreateSerializerContext(project, user);
            return user;
        }
    }
}
