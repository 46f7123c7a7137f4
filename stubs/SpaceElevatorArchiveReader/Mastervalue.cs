// Stand-in for the value types of the outside archive reader (see ArchiveFile.cs).
using BigDataClientLib;

namespace SpaceElevatorTypeWrap
{
    /// <summary>
    /// Holds the curve a fetch put in it.
    /// </summary>
    public class Mastervalue
    {
        internal MasterValueClass Value { get; set; }

        /// <summary>
        /// The curve fetched last, or an empty MasterValueClass when none was. What the flag asks of the
        /// outside reader its callers do not tell; the stand-in hands the curve over either way.
        /// </summary>
        public MasterValueClass ReturnMasterValueClass(bool flag)
        {
            return Value ?? new MasterValueClass();
        }
    }

    /// <summary>
    /// What FetchInfoIndex fills; ArchiveManager reads nothing of it, so the stand-in gives it no members.
    /// </summary>
    public class ArchiveIndex
    {
    }
}
