/*
 * Writes an element as the whole content of the XML file its FileName names.
 */
using System;
using System.Xml.Linq;
using Quavoria.Project;

namespace Quavoria.IO
{
	public class XmlFileWriter
	{
		public FileName FileName { get; private set; }


		public XmlFileWriter(string instance)
		{
			FileName = FileName.Create(instance, true);
		}

		public bool Write(XElement root)
		{
			try
			{
				root.Save(FileName.Name);
				return true;
			}
			catch (Exception e)
			{
				UiMessage.Display("File " + FileName.Name + " could not be written: " + e.Message, UiMessage.eType.Error);
				return false;
			}
		}
	}
}
