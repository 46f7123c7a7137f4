/*
 * Returns nothing and hands archives to the supplied processor instead of returning a list.
 */
using System.Threading;

namespace BigDataClientLib
{
    public interface ISequentielHistoricalDataGetter
    {
        void GetData(Selection selection, IHistoricalArchiveProcessor processor, CancellationToken cancellationToken);
    }
}
