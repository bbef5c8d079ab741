/*
 * Checks three separate pieces of the smart details forms: a tab's tag, display name and image,
 * validity and equality of ConfigurationGroupItem, and that Prism events reach only their own
 * subscribers.
 */
using GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails.Model.Configurations;
using GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using Prism.Events;
using Xunit;

namespace GalviRa.Tests.FramingExtensions4D
{
    public class SmartDetailsTests
    {
        [Fact]
        public void TabsGroupsAndEventsWork()
        {
            var tab = new PointSideFacesTab3();
            Assert.Equal("PointSideFacesTab3", tab.TAG);
            Assert.EndsWith(" 3", tab.DisplayName);
            Assert.EndsWith("PointSideFacesTree_Tab1_2D_X.png", tab.TabInnerImage);
            Assert.EndsWith("LineBasedEndFacesTree_Tab1_2D_X.png", new LineEndFacesTab().TabInnerImage);

            Assert.False(ConfigurationGroupItem.GetNotAssignedItem().IsValidConfigurationGroup());
            Assert.True(new ConfigurationGroupItem("7", "Walls").IsValidConfigurationGroup());
            // Items with the same first argument are equal even when the second differs, while a
            // different first argument makes them unequal.
            Assert.Equal(new ConfigurationGroupItem("7", "Walls"), new ConfigurationGroupItem("7", "Floors"));
            Assert.NotEqual(new ConfigurationGroupItem("7", "Walls"), new ConfigurationGroupItem("8", "Walls"));

            IEventAggregator events = new EventAggregator();
            int calls = 0;
            events.GetEvent<SmartDetailsConfigurationGroupChangedEvent>().Subscribe(() => calls++);
            // Publishing a different event type must not reach the subscriber, so the count of 1
            // comes only from the next line.
            events.GetEvent<SmartDetailsConfgurationViewCurrentCategoryChangedEvent>().Publish();
            events.GetEvent<SmartDetailsConfigurationGroupChangedEvent>().Publish();
            Assert.Equal(1, calls);
        }
    }
}
