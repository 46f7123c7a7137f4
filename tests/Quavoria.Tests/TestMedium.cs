using System;
using System.IO;
using Quavoria.Project;

namespace Quavoria.Tests
{
    /// <summary>
    /// Points Quavoria.Project persistence at a new, empty local folder. Tests that persist share
    /// this static state and run in the collection "Persistence".
    /// </summary>
    static class TestMedium
    {
        public static string UseNewFolder(string project)
        {
            return UseFolder(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()), project);
        }

        public static string UseFolder(string folder, string project)
        {
            ApplicationFile.SeaDict["PersistanceConnectionType"] = "LocalFile";
            ApplicationFile.SeaDict["PersistanceFileFolder"] = folder;
            TheAppObjectSerializer.CreateSerializerContext(project, "Tester");
            return folder;
        }
    }
}
