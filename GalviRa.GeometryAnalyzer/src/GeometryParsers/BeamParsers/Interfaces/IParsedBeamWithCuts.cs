using GalviRa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using System.Collections.Generic;

namespace GalviRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    /// <summary>
    /// A parsed beam together with the cuts found in it.
    /// </summary>
    public interface IParsedBeamWithCuts
    {
        IParsedBeam ParsedBeam { get; set; }
        List<ICut> Cuts { get; set; }
    }
}
