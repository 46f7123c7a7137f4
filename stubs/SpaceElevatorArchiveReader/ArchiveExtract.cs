// Stand-in for the outside archive reader; the archive format is described in ArchiveFile.cs.
using System;
using System.IO;
using System.Text;
using BigDataClientLib;
using SpaceElevatorTypeWrap;

namespace SpaceElevatorArchiveReader
{
    /// <summary>
    /// Reads single curves of an archive by their offset: OpenArchive reads the file, FetchCurve the line at the offset.
    /// </summary>
    public class ArchiveExtract : IDisposable
    {
        private byte[] m_archive;

        public bool OpenArchive(string path)
        {
            try
            {
                m_archive = File.ReadAllBytes(path);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                m_archive = null;
            }
            return m_archive != null;
        }

        /// <summary>
        /// False when no archive is open, or the line at curve_offset is no curve or does not match the request.
        /// </summary>
        public bool FetchCurve(QuinterRequest quinterRequest, ulong curve_offset, Mastervalue mastervalue)
        {
            if (m_archive == null || curve_offset >= (ulong)m_archive.Length)
            {
                return false;
            }
            int start = (int)curve_offset;
            int end = Array.IndexOf(m_archive, (byte)'\n', start);
            MasterValueClass curve;
            try
            {
                int position;
                curve = ArchiveFile.ReadCurve(Encoding.UTF8.GetString(m_archive, start, (end < 0 ? m_archive.Length : end) - start), out position);
            }
            catch (Exception e) when (e is FormatException || e is OverflowException)
            {
                return false;
            }
            if (!curve.Quinter.CompareQuinter(quinterRequest.Quinter))
            {
                return false;
            }
            mastervalue.Value = curve;
            return true;
        }

        public void CloseArchive()
        {
            m_archive = null;
        }

        public void Dispose()
        {
            CloseArchive();
        }
    }
}
