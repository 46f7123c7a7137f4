/*
 * Reads the root element of the XML file its FileName names.
 */
using System;
using System.Xml.Linq;
using Quavoria.Project;

namespace Quavoria.IO
{
	public class XmlFileReader : TextFileReader
	{
		public XmlFileReader(string instance) : base(instance)
		{
		}

		/// <summary>
		/// The root element, or null when no file is chosen yet, the file cannot be opened or it
		/// holds no well-formed XML.
		/// </summary>
		public XElement Read()
		{
			if (String.IsNullOrEmpty(FileName.Name)) { return null; }
			if (!OpenRead()) { return null; }
			try
			{
				return XElement.Load(m_sr);
			}
			catch (Exception e)
			{
				UiMessage.Display("File " + FileName.Name + " could not be read: " + e.Message, UiMessage.eType.Error);
				return null;
			}
			finally
			{
				m_sr.Close();
			}
		}
	}
}
