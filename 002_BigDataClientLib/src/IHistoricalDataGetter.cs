/*
 * Returns all archives for a Selection as one list, and can be cancelled through the token.
 */
using System.Collections.Generic;
using System.Threading;

namespace BigDataClientLib
{
    public interface IHistoricalDataGetter
    {
        List<Archive> GetData(Selection selection, CancellationToken cancellationToken);
    }
}
