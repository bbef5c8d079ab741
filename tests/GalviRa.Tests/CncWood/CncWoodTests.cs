/*
 * Checks three small CNC wood pieces using hand-made test doubles. The BTL file name is built from
 * wall hosts, the Wup provider hands out a new Wup on each call, and the beam cuts factory pairs a
 * beam with its cut list.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using GalviRa.CncUtils.Model.FileNamimg.Providers;
using GalviRa.CncWood.Service.CncDataFormat;
using GalviRa.CncWood.Service.CncDataFormat.Implementations.WupMachine;
using GalviRa.CncWood.Service.CncDataFormat.Implementations.WupMachine.Providers;
using GalviRa.CncWood.Service.DataService;
using GalviRa.CncWood.Service.Frame.LayeredFrame.Parsed;
using GalviRa.ElementExtentions;
using GalviRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using GalviRa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using Xunit;

namespace GalviRa.Tests.CncWood
{
    public class CncWoodTests
    {
        /// <summary>
        /// Host serves as its own frame, so a parsed host can be made from a bare element, and only
        /// HostElement carries data.
        /// </summary>
        class Host : IParsedHost, IFrame { public IFrame Frame => this; public Element HostElement { get; set; } }
        class ByName : INameProvider<Element> { public string Provide(Element item) => item.Name; }
        class Beam : IParsedBeam { }

        /// <summary>
        /// Builds a host whose element has the given name and an FM_SortMark text parameter, the
        /// two values the file name test depends on.
        /// </summary>
        static IParsedHost Wall(string name, string sortMark)
        {
            var wall = new Element { Name = name };
            wall.Parameters.Insert(new Parameter("FM_SortMark", sortMark));
            return new Host { HostElement = wall };
        }

        [Fact]
        public void BtlFileNameIsFirstNameThenFurtherSortMarks()
        {
            var provider = new FileNameProviderBtl(new ByName());
            // Names A, B, C with sort marks 1, 2, 3 give "A_2_3.btl": the first host gives its
            // name through ByName and the later ones give their sort marks, so B and C are never
            // used. A single host gives just its name.
            Assert.Equal("A_2_3.btl", provider.GenerateFileName(new List<IParsedHost> { Wall("A", "1"), Wall("B", "2"), Wall("C", "3") }));
            Assert.Equal("A.btl", provider.GenerateFileName(new List<IParsedHost> { Wall("A", "1") }));
        }

        [Fact]
        public void WupProviderGivesNewWupWithOwnNailerOverTheDocument()
        {
            // The container wraps a UIDocument over an empty Document, and the UIApplication gets
            // a null Application, which this test never reads.
            var docH = new DocumentContainer(new UIDocument(new Document(), new UIApplication(null)));
            var provider = new WupProvider(docH);
            // Two calls show that each Wup shares the one container but gets its own nailer
            // provider.
            Wup first = provider.Provide(), second = provider.Provide();
            Assert.Same(docH, first.DocumentContainer);
            Assert.NotNull(first.NailerProvider);
            Assert.NotSame(first.NailerProvider, second.NailerProvider);
        }

        [Fact]
        public void BeamCutsFactoryPairsBeamWithTheCallersList()
        {
            var beam = new Beam();
            var cuts = new List<ICut>();
            // The result keeps the very beam and list objects it was given, not copies, so later
            // changes to cuts show through result.Cuts.
            IParsedBeamWithCuts result = new ParsedBeamCutsFactory().Create(beam, cuts);
            Assert.Same(beam, result.ParsedBeam);
            Assert.Same(cuts, result.Cuts);
        }
    }
}
