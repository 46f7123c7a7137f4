/*
 * Plays back CAN log lines in the layout that CanWriteLogFile writes, turning each line into a
 * CanMessage that is passed to ExternalProcessMessage. Lines are ignored while no handler is set.
 */
using System;
using System.Text.RegularExpressions;
using DsCanDriverShell;
using Quavoria.IO;
using Quavoria.Project;

namespace Quavoria.PribeFen.Utils
{
	public class CanReadLogFile : ReadLogFile {
		public delegate void ProcessCanMessageCb( CanMessage message );
		public ProcessCanMessageCb ExternalProcessMessage;
		public Boolean HexCoding {get; set;}
		public CanReadLogFile( String instance ) : base(instance)
		{
			ExternalProcessMessage = null;
			ExternalProcessLine = new ProcessLineCb(OnProcessLine);
			HexCoding = true;
		}
		protected void OnProcessLine(String line)
		{
			if(ExternalProcessMessage == null) return;
			if(line.StartsWith("//")) return;
			// Trimming the padding in front of the channel field keeps the split from producing an
			// empty first token.
			line = line.TrimStart(new Char[]{' ','\t'});
			// Splitting on non-word characters breaks the time "12.345" into "12" and "345", so
			// the last three tokens are seconds, milliseconds and direction.
			String[] tokens= Regex.Split(line,@"\W+");
			if(tokens.Length<5) return;
			CanMessage cm = new CanMessage();
			Int32 hb = HexCoding ? 16 : 10;
			try {
              cm.canChannel = Convert.ToInt32(tokens[0], 10);
              cm.canId      = Convert.ToInt32(tokens[1], hb);
              // Length is read as decimal in both codings, and only that many data tokens are
              // read, so the extra bytes the writer always emits are skipped.
              cm.length     = Convert.ToInt32(tokens[2]);
			  Int32 start   = 3;
			  for(Int32 i=0;i<cm.length;i++)
			  {
				cm.data[i] = (Byte)Convert.ToInt16(tokens[start++], hb);
			  }
			  start = tokens.Length-3;
			  // The first three fraction digits are taken as milliseconds, so "12" and "345" give
			  // 12345.
			  Double timeMs = Convert.ToDouble(tokens[start])*1000.0+Convert.ToDouble(tokens[start+1].Substring(0,3));
              cm.time       = (Int32)timeMs;
              // Only "R" marks a message as received; "W" or any other token gives Sent.
              cm.dir        = (tokens[start+2]=="R") ?  CanMessage.eDir.Received : CanMessage.eDir.Sent;
			  ExternalProcessMessage(cm);
			}
			catch(Exception e)
			{
				UiMessage.Display("Playback Message "+line+" could not be decoded: "+e.ToString(),UiMessage.eType.Error);
			}
		}
	}
}
