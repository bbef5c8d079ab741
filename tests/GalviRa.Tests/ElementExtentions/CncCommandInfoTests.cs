/*
 * Checks that each settable CncCommandInfo property raises PropertyChanged exactly once, with its
 * own name, in the order the properties are set.
 */
using System.Collections.Generic;
using GalviRa.ElementExtentions.StorageClasses.CNC.DataClasses;
using Xunit;

namespace GalviRa.Tests.ElementExtentions
{
    public class CncCommandInfoTests
    {
        [Fact]
        public void EverySetterNotifiesItsProperty()
        {
            var info = new CncCommandInfo();
            var changed = new List<string>();
            info.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            // Assigning default must still raise an event, because the expected list needs
            // "Command" first whatever the earlier value was.
            info.Command = default;
            info.CommandCode = "N1";
            info.DimensionFromStartEnd = 1;
            info.CommandTolerance = 2;
            info.CommandLength = 3;

            Assert.Equal(new[] { "Command", "CommandCode", "DimensionFromStartEnd", "CommandTolerance", "CommandLength" }, changed);
            Assert.Equal("N1", info.CommandCode);
        }
    }
}
