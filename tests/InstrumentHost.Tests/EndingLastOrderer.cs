using System.Collections.Generic;
using System.Linq;
using Xunit;
using Xunit.Abstractions;

namespace InstrumentHost.Tests
{
    /// <summary>
    /// Keeps xunit's order of the test collections but runs the one of the first method download
    /// first, then the others, the runs of the pump and the detector, and the one whose tests end
    /// the core last.
    /// </summary>
    public sealed class EndingLastOrderer : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            return testCollections.OrderBy(collection => collection.DisplayName == CoreEndingCollection.Name ? 2 : collection.DisplayName == CoreRunCollection.Name ? 1 : collection.DisplayName == CoreFirstMethodDownloadCollection.Name ? -1 : 0).ToList();
        }
    }
}
