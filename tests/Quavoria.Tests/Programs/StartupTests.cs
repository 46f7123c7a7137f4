/*
 * Checks, for three WPF programs, that the StartupUri in each App.xaml names a page compiled into
 * that program. The attribute is read from the source file, found from the repository root, and
 * the program's assembly is loaded by name so the keys of its generated resource stream can be
 * listed.
 */
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using Xunit;

namespace Quavoria.Tests.Programs
{
    public class StartupTests
    {
        // WPF resolves App.xaml's StartupUri against the program's resource root, where the window's baml must lie
        [Theory]
        [InlineData("CanSnoop", "003_CanSnoop/src/App.xaml")]
        [InlineData("DbcToXml", "004_DbcToXml/src/DbcToXml/App.xaml")]
        [InlineData("UDPTerminal", "019_UDPTerminal/src/App.xaml")]
        public void StartupUriNamesACompiledPage(string program, string appXaml)
        {
            string startupUri = (string)XDocument.Load(Path.Combine(RepositoryRoot(), appXaml)).Root.Attribute("StartupUri");
            using (Stream resources = Assembly.Load(program).GetManifestResourceStream(program + ".g.resources"))
            using (ResourceReader reader = new ResourceReader(resources))
            {
                // A StartupUri of "MainWindow.xaml" becomes the key "mainwindow.baml". It is
                // lowercased to match the form of the keys the resource stream holds.
                Assert.Contains(Path.ChangeExtension(startupUri, ".baml").ToLowerInvariant(), reader.Cast<DictionaryEntry>().Select(e => (string)e.Key));
            }
        }

        /// <summary>
        /// CallerFilePath supplies this source file's path at build time. Going three levels up
        /// from tests/Quavoria.Tests/Programs reaches the repository root, which the App.xaml paths
        /// are relative to.
        /// </summary>
        static string RepositoryRoot([CallerFilePath] string thisFile = null)
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(thisFile), "../../.."));
        }
    }
}
