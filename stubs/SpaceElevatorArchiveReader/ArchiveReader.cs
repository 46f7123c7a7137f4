// Stand-in for the outside archive reader; the archive format is described in ArchiveFile.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using BigDataClientLib;
using SpaceElevatorTypeWrap;

namespace SpaceElevatorArchiveReader
{
    /// <summary>
    /// Reads one position of an archive at a time: LoadArchive reads its curves from the file, the fetches answer from them.
    /// </summary>
    public class ArchiveReader : IDisposable
    {
        private List<MasterValueClass> m_curves = new List<MasterValueClass>();

        /// <summary>
        /// False when the file is missing or no archive, or holds no curve at that position.
        /// </summary>
        public bool LoadArchive(string path, int position)
        {
            List<Tuple<int, MasterValueClass>> curves = ArchiveFile.Read(path);
            m_curves = curves == null ? new List<MasterValueClass>() : curves.Where(c => c.Item1 == position).Select(c => c.Item2).ToList();
            return m_curves.Count > 0;
        }

        public List<Quinter> FetchIndex()
        {
            return m_curves.Select(c => c.Quinter).ToList();
        }

        /// <summary>
        /// Puts the first curve of the loaded position that matches the request into mastervalue.
        /// </summary>
        public bool FetchData(QuinterRequest quinterRequest, Mastervalue mastervalue)
        {
            MasterValueClass curve = m_curves.FirstOrDefault(c => c.Quinter.CompareQuinter(quinterRequest.Quinter));
            if (curve == null)
            {
                return false;
            }
            mastervalue.Value = curve;
            return true;
        }

        /// <summary>
        /// True when the file reads as an archive; the loaded position stays as it is.
        /// </summary>
        public bool FetchInfoIndex(string path, ArchiveIndex index)
        {
            return ArchiveFile.Read(path) != null;
        }

        public void CloseArchive()
        {
            m_curves = new List<MasterValueClass>();
        }

        public void Dispose()
        {
            CloseArchive();
        }
    }
}
