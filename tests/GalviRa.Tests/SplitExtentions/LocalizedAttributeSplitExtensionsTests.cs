/*
 * Checks that Description wraps a found localized text in the given prefix and suffix, and falls
 * back to the default text when the key is missing.
 */
using GalviRa.SplitExtentions.HelperClasses;
using Xunit;

namespace GalviRa.Tests.SplitExtentions
{
    public class LocalizedAttributeSplitExtensionsTests
    {
        [Fact]
        public void DescriptionWrapsTheTextOrTheDefault()
        {
            Assert.Equal("<Split text>", new LocalizedAttributeSplitExtensions("testSplitKey", "Default", "<", ">").Description);
            Assert.Equal("Default", new LocalizedAttributeSplitExtensions("testMissingKey", "Default").Description);
        }
    }
}
