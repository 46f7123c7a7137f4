/*
 * Callback contract: Process receives one Archive, and End takes no arguments.
 */
namespace BigDataClientLib
{
    public interface IHistoricalArchiveProcessor
    {
        void Process(Archive archive);
        void End();
    }
}
