/*
 * Writes a text file line by line from several threads (the read and write monitors of both
 * channels log through one writer): each line is written whole and reaches the file at once, so
 * nothing is lost when the program ends with the file open. Lines written while the file is not
 * open are dropped.
 */
using System;
using System.IO;
using Quavoria.Project;

namespace Quavoria.IO
{
	public class TsTextFileWriter
	{
		private readonly object m_lock = new object();
		private StreamWriter m_sw;

		public FileName FileName { get; private set; }


		public TsTextFileWriter(string instance)
		{
			FileName = FileName.Create(instance, true);
		}

		/// <summary>
		/// Starts the file anew; a file still open is closed first.
		/// </summary>
		public bool OpenWrite()
		{
			lock (m_lock)
			{
				Close();
				try
				{
					m_sw = new StreamWriter(FileName.Name, false) { AutoFlush = true };
					return true;
				}
				catch (Exception e)
				{
					UiMessage.Display("File " + FileName.Name + " could not be opened for writing: " + e.Message, UiMessage.eType.Error);
					return false;
				}
			}
		}

		public void Write(string line)
		{
			lock (m_lock)
			{
				if (m_sw != null) { m_sw.WriteLine(line); }
			}
		}

		public void Close()
		{
			lock (m_lock)
			{
				if (m_sw != null) { m_sw.Close(); m_sw = null; }
			}
		}

		public void RevertBack() { FileName.RevertBack(); }
	}
}
