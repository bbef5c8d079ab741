/*
 * Exercises several small view models in one test, checking that they keep the values given to
 * their constructors, expose fixed defaults and raise PropertyChanged in a set order.
 */
using System.Collections.Generic;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using GalviRa.Revit.FramingExtensions4D.Classes.Framing.Update;
using GalviRa.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels.TextNotes;
using GalviRa.WorkshopDrawings;
using Xunit;

namespace GalviRa.Tests.FramingExtensions4D
{
    public class SmallViewModelsTests
    {
        [Fact]
        public void SmallViewModelsKeepAndNotify()
        {
            // One list collects the property names from both subscriptions below, so the final
            // assertion checks the combined order across the two objects.
            var changed = new List<string>();
            var naming = new ConfigurationNaming("Old");
            naming.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            naming.NewName = "New";
            Assert.Equal("Old", naming.OldName);

            var fm = new FmTypeAndLevels();
            Assert.Equal(30, fm.Items[0].FM_Gauge);
            Assert.Equal(33, fm.Items[0].FM_Type);

            var provider = new RuleParameterProviderBase();
            provider.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            // Assigning null still raises DisplayName, as the expected list at the end shows.
            provider.DisplayName = null;
            provider.IsVisible = true;
            Assert.Equal(new[] { "NewName", "DisplayName", "IsVisible" }, changed);

            // With the first argument 0 the check is true and with 1 it is false, the second
            // argument being 1 in both cases.
            Assert.True(new LeftRightManager(0, 1).IsTopOrBottomSegmentSingleOne());
            Assert.False(new LeftRightManager(1, 1).IsTopOrBottomSegmentSingleOne());

            var model = new TextNoteGeneralSettings();
            var textNotes = new TextNoteGeneralSettingsViewModel(model, true);
            Assert.Same(model, textNotes.Model);
            Assert.True(textNotes.DisplayFullTextNoteSetting);
        }
    }
}
