/*
 * Converts a DBC text to XML through the file path and checks the result element by element, then
 * passes a broken DBC through the string path and checks the error report. The first test compares
 * the whole tree, so every element, attribute, attribute order and value must match; the second
 * looks only at the start of the text and the line it names.
 */
using System;
using System.IO;
using System.Xml.Linq;
using DbcToXml;
using Xunit;

namespace Quavoria.Tests.DbcToXml
{
    public class DbcParserTests
    {
        /// <summary>
        /// The second message id 2147484672 is 0x80000400, bit 31 set over id 1024; the expected
        /// XML keeps the number unchanged in CanId.
        /// </summary>
        const string Dbc = @"VERSION ""1.0""

NS_ :
	CM_
	BA_DEF_
	BA_
	VAL_
	SIG_VALTYPE_

BS_:

BU_: Engine Dash Gateway

BO_ 100 EngineData: 8 Engine
 SG_ Speed : 0|16@1+ (0.1,0) [0|6553.5] ""km/h"" Dash,Gateway
 SG_ Temp : 16|8@1- (1,-40) [-40|215] ""C"" Dash

BO_ 2147484672 MuxData: 8 Gateway
 SG_ Selector M : 0|8@1+ (1,0) [0|255] """" Dash
 SG_ Volt m0 : 8|32@0- (1,0) [0|0] ""V"" Dash
 SG_ Count m1 : 8|16@1+ (1,0) [0|65535] """" Dash

CM_ SG_ 100 Speed ""Vehicle speed"";
BA_DEF_ BO_ ""GenMsgCycleTime"" INT 0 10000;
BA_DEF_DEF_ ""GenMsgCycleTime"" 100;
BA_ ""GenMsgCycleTime"" BO_ 100 20;
VAL_ 2147484672 Selector 0 ""Voltage"" 1 ""Counter"" ;
SIG_VALTYPE_ 2147484672 Volt : 1;
";

        /// <summary>
        /// No element stands for the CM_, BA_DEF_, BA_DEF_DEF_, BA_ or VAL_ lines, so under the
        /// whole-tree comparison those lines must leave nothing in the output; SIG_VALTYPE_ on Volt
        /// shows up only as ValueType Float.
        /// </summary>
        const string Expected = @"<Root>
  <Version Name=""1.0"" />
  <NetworkNodes>
    <Node Name=""Engine"" />
    <Node Name=""Dash"" />
    <Node Name=""Gateway"" />
  </NetworkNodes>
  <Message CanId=""100"" Name=""EngineData"" Length=""8"" Transmitter=""Engine"">
    <Signal Name=""Speed"" StartBit=""0"" SignalSize=""16"" ByteOrder=""BigEndian"" Factor=""0.1"" Offset=""0"" ValueType=""Unsigned"" Minimum=""0"" Maximum=""6553.5"" Unit=""km/h"" Receiver=""Dash,Gateway"" />
    <Signal Name=""Temp"" StartBit=""16"" SignalSize=""8"" ByteOrder=""BigEndian"" Factor=""1"" Offset=""-40"" ValueType=""Signed"" Minimum=""-40"" Maximum=""215"" Unit=""C"" Receiver=""Dash"" />
  </Message>
  <Message CanId=""2147484672"" Name=""MuxData"" Length=""8"" Transmitter=""Gateway"">
    <Signal Name=""Selector"" MuxType=""MuxSwitch"" StartBit=""0"" SignalSize=""8"" ByteOrder=""BigEndian"" Factor=""1"" Offset=""0"" ValueType=""Unsigned"" Minimum=""0"" Maximum=""255"" Unit="""" Receiver=""Dash"" />
    <Signal Name=""Volt"" MuxType=""Multiplexed"" MuxValue=""0"" StartBit=""8"" SignalSize=""32"" ByteOrder=""LittleEndian"" Factor=""1"" Offset=""0"" ValueType=""Float"" Minimum=""0"" Maximum=""0"" Unit=""V"" Receiver=""Dash"" />
    <Signal Name=""Count"" MuxType=""Multiplexed"" MuxValue=""1"" StartBit=""8"" SignalSize=""16"" ByteOrder=""BigEndian"" Factor=""1"" Offset=""0"" ValueType=""Unsigned"" Minimum=""0"" Maximum=""65535"" Unit="""" Receiver=""Dash"" />
  </Message>
</Root>";

        [Fact]
        public void DbcFileConvertsToXml()
        {
            // A fresh GUID name keeps runs from sharing a file.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dbc");
            File.WriteAllText(file, Dbc);
            string xml = DbcParser.DbcFileToXml(file);
            File.Delete(file);

            // Both sides go through LINQ to XML and ToString, so indentation, the verbatim
            // string's line endings and any declaration in the result do not count, while names,
            // attribute order and values do.
            Assert.Equal(XElement.Parse(Expected).ToString(), XDocument.Parse(xml).Root.ToString());
        }

        [Fact]
        public void SyntaxErrorIsReportedWithLine()
        {
            // The fourth line lacks the colon after the message name, so the reported line is 4,
            // with lines counted from 1 at each "\n".
            string result = DbcParser.DbcStringToXml("VERSION \"1\"\nBS_:\nBU_: A\nBO_ 1 Msg 8 A\n", "test");

            // Errors come back as text in place of XML, not as an exception.
            Assert.StartsWith("Conversion had errors", result);
            Assert.Contains("line 4:", result);
        }
    }
}
