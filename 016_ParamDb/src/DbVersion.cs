/*
 * Holds version state for a general database and a box, plus a reachability flag; the constructor
 * sets both versions to -1 and reachable to false, and fixes the two read-only entry names.
 */
namespace ParamDb
{
    public class DbVersion
    {
        public DbVersion()
        {
            generalVersion = -1;
            boxVersion = -1;
            reachable = false;
            generalEntryName = "GeneralDbVersion";
            candidateEntryName = "CandidateDbVersion";
        }

        public long generalVersion { get; set; }
        public long boxVersion { get; set; }
        public bool reachable { get; set; }

        public string generalEntryName { get; }
        public string candidateEntryName { get; }
    }
}
