/*
 * Checks how TagSettingsVM fills its category and tag template lists from a document, covering
 * both a full set of categories and a document holding only the couplers category.
 */
using System.Linq;
using Autodesk.Revit.DB;
using GalviRa.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using Xunit;

namespace GalviRa.Tests.FramingExtensions4D
{
    public class TagSettingsVMTests
    {
        [Fact]
        public void TwoPairsOfCategoryAndTagTemplateLists()
        {
            var doc = new Document();
            doc.Settings.Categories.Add(BuiltInCategory.OST_StructuralFraming, "Structural Framing");
            doc.Settings.Categories.Add(BuiltInCategory.OST_Rebar, "Structural Rebar");
            doc.Settings.Categories.Add(BuiltInCategory.OST_Coupler, "Rebar Couplers");
            // Only used as the category of the Bar Tag symbol; it is not among the category
            // templates checked below.
            var tags = doc.Settings.Categories.Add(BuiltInCategory.OST_RebarTags, "Structural Rebar Tags");
            doc.Add(new FamilySymbol { Name = "Bar Tag", Category = tags });
            doc.Add(new FamilySymbol { Name = "Beam" });

            var vm = new TagSettingsVM(doc);

            Assert.Equal(2, vm.TagCategoryItems.Count);
            var cats = vm.TagCategoryItems[1].Cat.AllTemplates;
            Assert.Equal(new[] { "Rebar Couplers", "Structural Framing", "Structural Rebar" },
                cats.Where(x => x.Id != ElementId.InvalidElementId).Select(x => x.Name));
            Assert.Equal(new ElementId(BuiltInCategory.OST_Rebar), cats.Single(x => x.Name == "Structural Rebar").Id);
            // Four entries: the three named categories plus one entry with InvalidElementId, which
            // is why the name check above filters that id out.
            Assert.Equal(4, cats.Count);
            // Each category item gets its own template list instance.
            Assert.NotSame(cats, vm.TagCategoryItems[0].Cat.AllTemplates);
            // Only the symbol whose category is the tags category appears; the Beam symbol with no
            // category is left out.
            Assert.Equal(new[] { "Bar Tag" },
                vm.TagCategoryItems[0].ConfigItem.AllTemplates.Where(x => x.Id != ElementId.InvalidElementId).Select(x => x.Name));
        }

        [Fact]
        public void MissingCategoryStopsTheListAfterNone()
        {
            var doc = new Document();
            doc.Settings.Categories.Add(BuiltInCategory.OST_Coupler, "Rebar Couplers");

            var list = TagSettingsVM.GetAllTagtemplatesInDocument(doc);

            Assert.Equal(ElementId.InvalidElementId, list.Single().Id);
        }
    }
}
