/*
 * Checks that EntryGuidAndName equality and hash codes follow Guid alone, ignoring Name, and that
 * Equals(null) is false.
 */
using GalviRa.CommonControls.DTO;
using Xunit;

namespace GalviRa.Tests.CommonControls
{
    public class EntryGuidAndNameTests
    {
        [Fact]
        public void EntriesAreEqualByGuid()
        {
            var a = new EntryGuidAndName { Guid = "g1", Name = "A" };
            var b = new EntryGuidAndName { Guid = "g1", Name = "B" };
            Assert.Equal(a, b);
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            Assert.NotEqual(a, new EntryGuidAndName { Guid = "g2", Name = "A" });
            Assert.False(a.Equals(null));
        }
    }
}
