/*
 * Checks that ElementsProviderOfType returns the document's elements of the given class only,
 * leaving out the ElementType, and reads the document at each call, so an instance added later
 * shows up on the next call in order of addition.
 */
using Autodesk.Revit.DB;
using GalviRa.Common.ValueProviders.Implementations.ElementValues;
using Xunit;

namespace GalviRa.Tests.ValueProviders
{
    public class ElementsProviderOfTypeTests
    {
        [Fact]
        public void ProvidesTheDocumentsElementsOfTheClassAsTheyAreThen()
        {
            var doc = new Document();
            var first = doc.Add(new FamilyInstance());
            doc.Add(new ElementType());
            var provider = new ElementsProviderOfType(typeof(FamilyInstance));
            Assert.Equal(new Element[] { first }, provider.Provide(doc));
            var second = doc.Add(new FamilyInstance());
            Assert.Equal(new Element[] { first, second }, provider.Provide(doc));
        }
    }
}
