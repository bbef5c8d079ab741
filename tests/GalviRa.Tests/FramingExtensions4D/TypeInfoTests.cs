/*
 * Checks how type descriptions are compared and picked. OriginalTypeInfoNotFoundInCurrentProject
 * matches a type by its name, family name and unique id, ignoring sizes, and PlateSettings hands
 * out the type of the first item of its block's definition, or null when there is none.
 */
using Autodesk.Revit.DB;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using GalviRa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;
using GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Xunit;

namespace GalviRa.Tests.FramingExtensions4D
{
    public class TypeInfoTests
    {
        [Fact]
        public void MissingTypeMatchesByNameFamilyAndUidOnly()
        {
            var symbol = new Document().Add(new FamilySymbol { Name = "45x95", FamilyName = "Stud" });
            // Width differs from the compared copy below, showing sizes take no part in the match.
            var serialized = new SerializedType(symbol) { Width = 1 };
            var missing = new OriginalTypeInfoNotFoundInCurrentProject(serialized);

            Assert.True(missing.IsEqaulTo(new SerializedType(symbol) { Width = 2 }));
            Assert.True(missing.IsEqaulTo(new CommonTypeInfoBase { TypeName = "45x95", TypeFamilyName = "Stud", TypeUID = symbol.UniqueId, Depth = 3 }));
            Assert.False(missing.IsEqaulTo(new SerializedType { TypeName = "45x95", TypeFamilyName = "Stud", TypeUID = "other" }));
            // The casts pick each IsEqaulTo overload; both give false for null rather than
            // throwing.
            Assert.False(missing.IsEqaulTo((CommonTypeInfoBase)null));
            Assert.False(missing.IsEqaulTo((SerializedType)null));
        }

        [Fact]
        public void PlateBlockGivesItsFirstItemsTypeOrNull()
        {
            var type = new SerializedType { TypeName = "Plate", TypeFamilyName = "Beam", TypeUID = "u1", Width = 0.15, Depth = 0.05 };
            var definition = new CustomConnectionDefinition();
            var settings = new PlateSettings { Block = new CustomConnectionBase { Definition = definition } };
            // The definition has no items yet, so there is no first type to return.
            Assert.Null(settings.GetFirstCommonTypeInfoBase());

            definition.Items.Add(new CustomConnectionDefinitionItem { TypeDefinition = type });
            // The second item's empty type is never returned, as the result matches the first
            // item's type and sizes.
            definition.Items.Add(new CustomConnectionDefinitionItem { TypeDefinition = new SerializedType() });
            var info = settings.GetFirstCommonTypeInfoBase();
            Assert.True(new OriginalTypeInfoNotFoundInCurrentProject(info).IsEqaulTo(type));
            Assert.Equal((0.15, 0.05), (info.Width, info.Depth));
            // A PlateSettings with no Block also yields null.
            Assert.Null(new PlateSettings().GetFirstCommonTypeInfoBase());
        }
    }
}
