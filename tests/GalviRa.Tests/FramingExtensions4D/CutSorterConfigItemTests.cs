/*
 * Checks that a cut sorter config item allows a position when the position shares at least one
 * flag with the include set and none with the exclude set. Also checks that the comparer matches
 * the include and exclude sets separately.
 */
using GalviRa.Revit.FramingExtensions4D;
using Xunit;
using static GalviRa.WorkshopDrawings.TextNote;

namespace GalviRa.Tests.FramingExtensions4D
{
    public class CutSorterConfigItemTests
    {
        [Fact]
        public void AllowsPositionsSharingAnIncludedAndNoExcludedFlag()
        {
            var item = new CutSorterConfigItem(PositionType.Left | PositionType.Top, PositionType.Bottom);
            Assert.True(item.Allow(PositionType.Top));
            Assert.True(item.Allow(PositionType.Left | PositionType.Right));
            // Left | Bottom shares Left with the include set but also carries the excluded Bottom,
            // and the exclusion wins.
            Assert.False(item.Allow(PositionType.Left | PositionType.Bottom));
            Assert.False(item.Allow(PositionType.Right));
            // An item built with no flags allows nothing.
            Assert.False(new CutSorterConfigItem().Allow(PositionType.Left));
        }

        [Fact]
        public void ComparerMatchesIncludeAndExcludeSeparately()
        {
            var comparer = new CutSorterConfigItemComparer();
            var a = new CutSorterConfigItem(PositionType.Left, PositionType.Top);
            var same = new CutSorterConfigItem(PositionType.Left, PositionType.Top);
            var swapped = new CutSorterConfigItem(PositionType.Top, PositionType.Left);
            Assert.True(comparer.Equals(a, same));
            Assert.Equal(comparer.GetHashCode(a), comparer.GetHashCode(same));
            Assert.False(comparer.Equals(a, swapped));
            // Two null items are reported as not equal.
            Assert.False(comparer.Equals(null, null));
        }
    }
}
