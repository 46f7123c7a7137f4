/*
 * Wraps an XmlFileReader named after the instance, passing through its file name, browse, save and
 * revert operations, and reads the sequencer XML. ReadSequencerContent returns null while no file
 * name is set, and SequencerController reports that as having no usable entries.
 */
using System;
using System.Xml.Linq;
using Quavoria.IO;
using Quavoria.Project;

namespace Quavoria.PribeFen.Sequencer
{
	public class SequencerModel
	{
		private String m_instanceName;
		private XmlFileReader m_sequencerFile;

		public String SequencerFileName {get{return m_sequencerFile.FileName.Name;}}

		public SequencerModel(String instanceName)
		{
			m_instanceName = instanceName;
			m_sequencerFile = new XmlFileReader(m_instanceName+"_SequencerFileReader");
		}
		public void RevertBack()
		{
			m_sequencerFile.RevertBack();
		}
		public Boolean ChangeSequencerFile()
		{
			var ret = m_sequencerFile.FileName.Browse();
			return ret;
		}
		public void SaveSettings()
		{
			m_sequencerFile.FileName.Serialize();
		}
		public XElement ReadSequencerContent()
		{
			if(String.IsNullOrEmpty(SequencerFileName))
			{
				return null;
			}
			XElement rootElement =  m_sequencerFile.Read();
			return rootElement;
		}
	}
}
