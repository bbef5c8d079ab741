/*
 * Checks that BraceGroupElementSelectionFilter allows a stud only when the inner stud filter
 * allows it and the stud's host carries a readable TotalFrame. That frame must list the stud in a
 * bracing group and include wall frame info. The frame is stored as XML text in a host parameter,
 * and the reference tested is refused.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses;
using GalviRa.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify;
using Xunit;

namespace GalviRa.Tests.FramingExtensions4D
{
    public class BraceGroupElementSelectionFilterTests
    {
        class StudFilter : ISelectionFilter
        {
            /// <summary>
            /// Allow is a field so a test can change the inner filter's answer after the outer
            /// filter is built, and the outer filter consults it on each call.
            /// </summary>
            public Func<Element, bool> Allow = e => true;
            public bool AllowElement(Element elem) => Allow(elem);
            public bool AllowReference(Reference reference, XYZ position) => true;
        }

        /// <summary>
        /// Serializes the frame to XML and stores it in the host parameter named by
        /// TotalFrame.HostParameterName, which is where the filter under test reads it back.
        /// </summary>
        static void WriteFrame(Element host, TotalFrame frame)
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(TotalFrame)).Serialize(writer, frame);
            host.Parameters.Insert(new Parameter(TotalFrame.HostParameterName, writer.ToString()));
        }

        [Fact]
        public void OnlyStudsInABracingGroupOfTheirFrameArePicked()
        {
            var doc = new Document();
            var wall = doc.Add(new Element());
            var braced = doc.Add(new FamilyInstance { Host = wall });
            var loose = doc.Add(new FamilyInstance { Host = wall });
            // CommonWallFrameInfo is set here because the second test shows that a frame without
            // it is rejected.
            var frame = new TotalFrame { CommonWallFrameInfo = new CommonWallFrameInfo() };
            // Only braced's UniqueId is in a bracing group, while loose shares the same wall but
            // is not listed.
            frame.BracingGroups.Add(new BracingGroup { BeamUniqueIds = { braced.UniqueId } });
            WriteFrame(wall, frame);
            var studFilter = new StudFilter();
            var filter = new BraceGroupElementSelectionFilter(studFilter);

            Assert.True(filter.AllowElement(braced));
            Assert.False(filter.AllowElement(loose));
            // AllowReference gives false even for a reference to the braced element.
            Assert.False(filter.AllowReference(new Reference(braced), XYZ.Zero));
            // With the inner filter refusing, braced is refused too, so both checks must pass.
            studFilter.Allow = e => false;
            Assert.False(filter.AllowElement(braced));
        }

        [Fact]
        public void StudsWithoutFrameOrWallInfoOrReadableDataAreRejected()
        {
            var doc = new Document();
            var filter = new BraceGroupElementSelectionFilter(new StudFilter());
            var unhosted = doc.Add(new FamilyInstance());
            // noFrame has a host but no frame parameter on it.
            var noFrame = doc.Add(new FamilyInstance { Host = doc.Add(new Element()) });
            var noInfo = doc.Add(new FamilyInstance { Host = doc.Add(new Element()) });
            // This frame lists noInfo in a bracing group but leaves CommonWallFrameInfo unset.
            var frame = new TotalFrame();
            frame.BracingGroups.Add(new BracingGroup { BeamUniqueIds = { noInfo.UniqueId } });
            WriteFrame(noInfo.Host, frame);
            var broken = doc.Add(new FamilyInstance { Host = doc.Add(new Element()) });
            // Text that is not valid XML must yield false rather than an exception escaping
            // AllowElement.
            broken.Host.Parameters.Insert(new Parameter(TotalFrame.HostParameterName, "<not a frame"));

            // unhosted has no Host at all.
            Assert.False(filter.AllowElement(unhosted));
            Assert.False(filter.AllowElement(noFrame));
            Assert.False(filter.AllowElement(noInfo));
            Assert.False(filter.AllowElement(broken));
        }
    }
}
