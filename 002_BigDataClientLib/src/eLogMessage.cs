/*
 * Log verbosity levels numbered 0 to 3, from none to all.
 */
namespace BigDataClientLib
{
    public enum eLogMessage
    {
        None = 0,
        OnlyErrors = 1,
        WarningsAndErrors = 2,
        All = 3
    }
}
