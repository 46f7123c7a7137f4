/*
 * Opens the file its FileName names for reading; subclasses read it through m_sr and close it.
 */
using System;
using System.IO;
using Quavoria.Project;

namespace Quavoria.IO
{
	public class TextFileReader
	{
		protected StreamReader m_sr;

		public FileName FileName { get; private set; }


		public TextFileReader(string instance)
		{
			FileName = FileName.Create(instance, false);
		}

		public bool OpenRead()
		{
			try
			{
				m_sr = new StreamReader(FileName.Name);
				return true;
			}
			catch (Exception e)
			{
				UiMessage.Display("File " + FileName.Name + " could not be opened: " + e.Message, UiMessage.eType.Error);
				return false;
			}
		}

		public void RevertBack() { FileName.RevertBack(); }
	}
}
