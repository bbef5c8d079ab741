/*
 * Checks that CutsPrecollectorEmpty, even given null arguments, returns its own Cuts list from
 * CollectPossibleCuts and that the list is empty.
 */
using GalviRa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using Xunit;

namespace GalviRa.Tests.GeometryAnalyzer
{
    public class CutsPrecollectorEmptyTests
    {
        [Fact]
        public void CollectPossibleCutsGivesItsOwnList()
        {
            var precollector = new CutsPrecollectorEmpty();
            Assert.Same(precollector.Cuts, precollector.CollectPossibleCuts(null, null));
            Assert.Empty(precollector.Cuts);
        }
    }
}
