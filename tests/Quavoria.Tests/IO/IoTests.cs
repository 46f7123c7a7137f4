/*
 * Round-trips XML through XmlFileWriter and XmlFileReader, writes log lines from two threads
 * through one TsTextFileWriter and plays them back with ReadLogFile, checks that a serialized file
 * name returns after RevertBack and in a new reader, and walks an ANTLR tree into SimpleBaseNode
 * objects. Each reader and writer gets a fresh GUID instance name and has FileName.Name set
 * directly, so no name persisted by another test leaks in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Quavoria.CanDbcLib;
using Quavoria.IO;
using Xunit;

namespace Quavoria.Tests.IO
{
    // every reader and writer finds its file name through the persistence context that ProjectTests swaps
    [Collection("Persistence")]
    public class IoTests
    {
        static string TempFile()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        }

        [Fact]
        public void XmlWrittenReadsBackEqualAndBadFileGivesNull()
        {
            string file = TempFile();
            XElement root = new XElement("Root", new XElement("Signal", new XAttribute("Name", "Speed"), new XElement("Active", "true")));
            XmlFileWriter writer = new XmlFileWriter(Guid.NewGuid().ToString());
            writer.FileName.Name = file;
            Assert.True(writer.Write(root));

            XmlFileReader reader = new XmlFileReader(Guid.NewGuid().ToString());
            reader.FileName.Name = file;
            // XNode.DeepEquals compares names, attributes and content recursively, so the read
            // tree must match the written one exactly.
            Assert.True(XNode.DeepEquals(root, reader.Read()));

            // The Signal element is never closed: Read gives null for XML that does not parse, and
            // again once the file is gone, without throwing.
            File.WriteAllText(file, "<Root><Signal></Root>");
            Assert.Null(reader.Read());
            File.Delete(file);
            Assert.Null(reader.Read());
        }

        [Fact]
        public void LogLinesFromTwoThreadsReachTheFileAsWrittenAndPlayBack()
        {
            string file = TempFile();
            TsTextFileWriter writer = new TsTextFileWriter(Guid.NewGuid().ToString());
            writer.FileName.Name = file;
            Assert.True(writer.OpenWrite());
            List<string> written = new List<string>();
            // The barrier releases both threads together so their writes overlap.
            Barrier start = new Barrier(2);
            Thread[] channels = new Thread[2];
            for (int ch = 0; ch < 2; ch++)
            {
                // ToArray runs the Select at once; deferred, the lambda would read ch only after
                // the loop, when it is 2. Each line is unique by channel and hex counter, e.g. "1
                // 00000013 8 01 02 03 04 05 06 07 08 R" for the twentieth line of channel 1.
                string[] lines = Enumerable.Range(0, 20).Select(i => ch + " " + i.ToString("x8") + " 8 01 02 03 04 05 06 07 08 R").ToArray();
                written.AddRange(lines);
                // lines is declared inside the loop, so each thread captures its own array.
                channels[ch] = new Thread(() => { start.SignalAndWait(); foreach (string line in lines) writer.Write(line); });
            }
            foreach (Thread t in channels) t.Start();
            foreach (Thread t in channels) t.Join();

            // still open, as when CanSnoop exits while recording: every line is in the file, whole
            using (StreamReader open = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                // The writer still holds the file, so it is opened with FileShare.ReadWrite;
                // thread order is not fixed, so both sides are sorted, and a torn or merged line
                // changes the list. RemoveEmptyEntries drops the empty piece after the last
                // newline.
                Assert.Equal(written.OrderBy(l => l), open.ReadToEnd().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries).OrderBy(l => l));
            }
            writer.Close();
            // Writing after Close must not throw and must not reach the file, since the playback
            // below must equal just the 40 lines written.
            writer.Write("after close");

            List<string> played = new List<string>();
            ReadLogFile log = new ReadLogFile(Guid.NewGuid().ToString());
            log.FileName.Name = file;
            log.ExternalProcessLine = played.Add;
            log.Playback();
            File.Delete(file);
            // played is checked right after Playback returns, so every line has gone to
            // ExternalProcessLine by then.
            Assert.Equal(written.OrderBy(l => l), played.OrderBy(l => l));
        }

        [Fact]
        public void SerializedNameOpensAgainAndRevertBackDropsBrowsed()
        {
            TestMedium.UseNewUser("QuavoriaTest");
            string instance = Guid.NewGuid().ToString();
            XmlFileReader reader = new XmlFileReader(instance);
            reader.FileName.Name = "first.xml";
            reader.FileName.Serialize();
            reader.FileName.Name = "browsed.xml";
            reader.RevertBack();
            Assert.Equal("first.xml", reader.FileName.Name);
            // A second reader with the same instance name starts from the serialized name, not the
            // browsed one.
            Assert.Equal("first.xml", new XmlFileReader(instance).FileName.Name);
        }

        [Fact]
        public void WalkedTreeExpandAllReachesEveryChild()
        {
            CommonTree message = new CommonTree(new CommonToken(1, "Message"));
            message.AddChild(new CommonTree(new CommonToken(2, "Speed")));
            message.AddChild(new CommonTree(new CommonToken(2, "Temp")));
            CommonTree tree = new CommonTree(new CommonToken(3, "Root"));
            tree.AddChild(message);
            SimpleBaseNode top = new SimpleBaseNode();
            new TreeWalker().Walk(tree, top);

            BaseNode<SimpleBaseNode> shown = top;
            shown.SetAllChildrensExpandMode(true);
            List<SimpleBaseNode> all = new List<SimpleBaseNode>();
            // Depth-first over all descendants of top, not top itself; "Root" in the result shows
            // the walked tree's root becomes a child of top.
            Stack<SimpleBaseNode> open = new Stack<SimpleBaseNode>(shown.Children);
            while (open.Count > 0) { SimpleBaseNode n = open.Pop(); all.Add(n); foreach (SimpleBaseNode c in n.Children) open.Push(c); }
            Assert.Equal(new[] { "Message", "Root", "Speed", "Temp" }, all.Select(n => n.Name).OrderBy(n => n));
            // Expansion reaches the grandchildren Speed and Temp, not only direct children.
            Assert.All(all, n => Assert.True(n.IsExpanded));
        }
    }
}
