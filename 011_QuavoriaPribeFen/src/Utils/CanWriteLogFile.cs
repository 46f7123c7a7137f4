/*
 * Writes each CAN message as one text line: channel, id, length, all eight data bytes whatever the
 * length, time in seconds with three decimals, and R for received or W otherwise. HexCoding
 * chooses hex or decimal for the id and data; for example, time 12345 is written as 12.345.
 */
using System;
using DsCanDriverShell;
using Quavoria.IO;

namespace Quavoria.PribeFen.Utils
{
	public class CanWriteLogFile : TsTextFileWriter {
		public Boolean HexCoding {get; set;}
		public CanWriteLogFile(String instance) : base(instance)
		{
			HexCoding = true;
		}

		public void LogCanMessage(CanMessage m)
		{
         String line = String.Format(HexCoding ? "{0,2} {1:x8} {2} {3:x2} {4:x2} {5:x2} {6:x2} {7:x2} {8:x2} {9:x2} {10:x2} {11,10:0.000} {12}"
                                               : "{0,2} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10} {11,10:0.000} {12}",
										m.canChannel, m.canId,m.length,
                                        m.data[0],m.data[1],m.data[2],m.data[3],m.data[4],m.data[5],m.data[6],m.data[7],
										m.time*0.001,m.dir == CanMessage.eDir.Received ? "R" : "W");
			base.Write(line);
		}
	}
}
