/*
 * The name of a file chosen by the user, kept per instance through Quavoria.Project persistence:
 * Serialize keeps it, and a reader or writer created with the same instance name at the next start
 * opens the same file. Browse asks for the file with the open dialog, or with the save dialog for
 * a file that is written.
 */
using System;
using System.Xml.Serialization;
using Quavoria.Project;

namespace Quavoria.IO
{
	public class FileName : ISerializableObject
	{
		public string InstanceName { get; set; }
		public string Name { get; set; }
		[XmlIgnore]
		public string Filter { get; set; }

		private bool m_forWriting;


		internal static FileName Create(string instance, bool forWriting)
		{
			FileName fileName = ObjectSerializer<FileName>.Deserialize(instance);
			fileName.m_forWriting = forWriting;
			return fileName;
		}

		public void Serialize()
		{
			ObjectSerializer<FileName>.Serialize(this);
		}

		/// <summary>
		/// The name serialized last for this instance (none: empty) takes the place of one chosen since.
		/// </summary>
		internal void RevertBack()
		{
			Name = ObjectSerializer<FileName>.Deserialize(InstanceName).Name;
		}

		/// <summary>
		/// True when the user chose a file; Name then holds it.
		/// </summary>
		public bool Browse()
		{
			Microsoft.Win32.FileDialog dialog;
			if (m_forWriting) { dialog = new Microsoft.Win32.SaveFileDialog(); }
			else              { dialog = new Microsoft.Win32.OpenFileDialog(); }
			dialog.Filter = Filter;
			if (!String.IsNullOrEmpty(Name)) { dialog.FileName = Name; }
			if (dialog.ShowDialog() != true) { return false; }
			Name = dialog.FileName;
			return true;
		}
	}
}
