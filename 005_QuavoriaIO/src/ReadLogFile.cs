/*
 * Plays a log file back: each line of the file its FileName names goes, in order, to
 * ExternalProcessLine.
 */
namespace Quavoria.IO
{
	public class ReadLogFile : TextFileReader
	{
		public delegate void ProcessLineCb(string line);
		public ProcessLineCb ExternalProcessLine;


		public ReadLogFile(string instance) : base(instance)
		{
		}

		public void Playback()
		{
			if (!OpenRead()) { return; }
			using (m_sr)
			{
				string line;
				while ((line = m_sr.ReadLine()) != null)
				{
					if (ExternalProcessLine != null) { ExternalProcessLine(line); }
				}
			}
		}
	}
}
