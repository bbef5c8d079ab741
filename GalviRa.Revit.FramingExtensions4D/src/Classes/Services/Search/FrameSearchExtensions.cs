using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Services.Search
{
    public static class FrameSearchExtensions
    {
        /// <summary>
        /// The frame stored on the given host, or on the stud's own host when none is given; null
        /// when there is no host or the host holds no frame.
        /// </summary>
        public static TotalFrame GetFrameFromStud(this Element stud, Element host)
        {
            host ??= (stud as FamilyInstance)?.Host;
            var xml = host?.LookupParameter(TotalFrame.HostParameterName)?.AsString();
            if (string.IsNullOrEmpty(xml))
                return null;
            using (var reader = new StringReader(xml))
                return (TotalFrame)new XmlSerializer(typeof(TotalFrame)).Deserialize(reader);
        }
    }
}
