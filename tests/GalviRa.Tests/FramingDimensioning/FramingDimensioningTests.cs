/*
 * Exercises framing dimensioning pieces against the stub host. It measures one element into a
 * dimension, compares lines by direction only, moves a measurement line through a point, builds an
 * extensible storage schema, and checks the defaults of filtering and grouping rules.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using GalviRa.ElementExtentions;
using GalviRa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using GalviRa.Revit.FramingDimensioning.BusinessLogic.Measure;
using GalviRa.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using GalviRa.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using GalviRa.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using GalviRa.Revit.FramingDimensioning.Common.Factories;
using GalviRa.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace GalviRa.Tests.FramingDimensioning
{
    public class FramingDimensioningTests
    {
        [Fact]
        public void MeasuresTheElementLengthInTheActiveViewWithTheRulesType()
        {
            var doc = new Document();
            // The view is added to the document and made active because the test expects the new
            // dimension to be placed in it.
            var uiDoc = new UIDocument(doc, new UIApplication(null)) { ActiveView = doc.Add(new View()) };
            var type = doc.Add(new DimensionType());
            // The beam's location is a bound line from (1,0,0) to (1,4,0), so its length is 4, and
            // the dimension's two reference points must span that length.
            var beam = doc.Add(new FamilyInstance { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 0, 0), new XYZ(1, 4, 0))) });
            var docH = new DocumentContainer(uiDoc);
            // The rule carries the dimension type the result must use, and the repository is built
            // over the same container as the measurer.
            var measurer = new SingleElementMeasurerGeneric(docH, new ElementMeasureRule { DimensionType = type }, new DimensionTypesRepository(docH));

            // A single straight beam must give exactly one dimension, and the next line checks
            // that it is registered in the document under its id.
            var dimension = Assert.Single(measurer.Measure(beam));
            Assert.Same(dimension, doc.GetElement(dimension.Id));
            Assert.Same(uiDoc.ActiveView, dimension.View);
            Assert.Same(type, dimension.DimensionType);
            // The two reference points are compared against the beam length of 4 to 9 decimal
            // places.
            Assert.Equal(4, dimension.References.get_Item(0).GlobalPoint.DistanceTo(dimension.References.get_Item(1).GlobalPoint), 9);
            // A null element gives null rather than an empty collection.
            Assert.Null(measurer.Measure(null));
        }

        [Fact]
        public void ParallelOrOppositeLinesAreEqualWhereverTheyLieAndHashAlike()
        {
            var comparer = new ParallelLinesDirectionEqualityComparer();
            // line runs along (1,1,0)/√2. opposite runs from (5,0,3) to (2,-3,3), direction
            // (-3,-3,0)/(3√2) = -(1,1,0)/√2, so it is reversed and offset but parallel.
            Line line = Line.CreateBound(XYZ.Zero, new XYZ(1, 1, 0));
            Line opposite = Line.CreateBound(new XYZ(5, 0, 3), new XYZ(2, -3, 3));
            Assert.True(comparer.Equals(line, opposite));
            // Lines that compare equal must hash alike for sets and dictionaries, so the hash must
            // ignore both position and the sign of the direction.
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
            // (1,-1,0) is perpendicular to (1,1,0), so these lines are not equal.
            Assert.False(comparer.Equals(line, Line.CreateBound(XYZ.Zero, new XYZ(1, -1, 0))));
        }

        [Fact]
        public void MeasurementStartsEmptyAndMovesItsLineThroughAPoint()
        {
            // Only the measure line is set, so References start empty, Direction is a zero vector
            // and the category is not sloped.
            var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(XYZ.Zero, new XYZ(2, 0, 0)) };
            Assert.Equal(0, measurement.References.Size);
            Assert.True(measurement.Direction.IsZeroLength());
            Assert.False(measurement.IsSlopedStrFraming());
            // The asserts expect (0,0,0)-(2,0,0) to become (0,3,1)-(2,3,1). The line keeps its
            // extent along its own x direction and takes the point's y and z, so it now passes
            // through (7,3,1).
            measurement.MoveTo(new XYZ(7, 3, 1));
            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(0, 3, 1)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(2, 3, 1)));
            // Setting the category to Sloped is enough to make IsSlopedStrFraming true.
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void SchemaIsPublicNamedWithAGuidKeyedMapFieldCalledName()
        {
            var id = Guid.NewGuid();
            // The name is given once to the factory. Create(id) builds a schema with that guid,
            // public read and write access, and a map field "name" from Guid to string, while
            // Create<int> changes only the value type. The stub builder just records what is set.
            var factory = new SchemaFactory("Rules");
            Schema schema = factory.Create(id);
            Assert.Equal(id, schema.GUID);
            Assert.Equal("Rules", schema.SchemaName);
            Assert.Equal(AccessLevel.Public, schema.ReadAccessLevel);
            Assert.Equal(AccessLevel.Public, schema.WriteAccessLevel);
            Assert.Equal(typeof(Guid), schema.GetField("name").KeyType);
            Assert.Equal(typeof(string), schema.GetField("name").ValueType);
            Assert.Equal(typeof(int), factory.Create<int>(id).GetField("name").ValueType);
        }

        [Fact]
        public void RuleDefaults()
        {
            // Initialize replaces FilterBy with a new object and sets a Filter. It clears
            // FilterCriteria but leaves FilterCriteriaApi as "api".
            var filtering = new FilteringConfiguration { FilterCriteria = "x", FilterCriteriaApi = "api" };
            var filterBy = filtering.FilterBy;
            filtering.Initialize();
            Assert.NotSame(filterBy, filtering.FilterBy);
            Assert.NotNull(filtering.Filter);
            Assert.Equal(string.Empty, filtering.FilterCriteria);
            Assert.Equal("api", filtering.FilterCriteriaApi);
            // A new GroupingConfiguration holds three dimension groups, each with selected model
            // id "0" and an empty name.
            var groups = new GroupingConfiguration().DimensionGroups;
            Assert.Equal(3, groups.Length);
            Assert.All(groups, g => Assert.Equal(("0", string.Empty), (g.SelectedModel.Id, g.SelectedModel.Name)));
        }
    }
}
