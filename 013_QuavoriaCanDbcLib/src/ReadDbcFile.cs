/*
 * Loads a whole DBC text file into the public Content string; if Opening fails, Read returns early
 * and leaves Content unchanged.
 */
using Quavoria.IO;

namespace Quavoria.CanDbcLib
{
    public class ReadDbcFile : TextFileReader
    {
        public string Content;   // The DBC file contents as a string.
        public ReadDbcFile(string instance) : base(instance) { }
        public void Read()
        {
            if (!base.OpenRead()) return;
            Content = m_sr.ReadToEnd();
            m_sr.Close();
        }
    }
}
