using System;
using GalviRa.Utilities.EnumUtils;
using Xunit;

namespace GalviRa.Tests.Utilities
{
    public class EnumExtensionsTests
    {
        [Fact]
        public void IndividualFlagsLeaveOutZeroAndCombinedMembers()
        {
            var value = AttributeTargets.Class | AttributeTargets.Method;
            Assert.Equal("Class, Method", string.Join(", ", value.GetIndividualFlags()));
            Assert.True(value.Has(AttributeTargets.Method));
            Assert.False(value.Has(AttributeTargets.All));
            Assert.Empty(default(AttributeTargets).GetIndividualFlags());
        }
    }
}
