/*
 * A settable holder that pairs a parsed beam with its list of cuts. It does no validation, and it
 * keeps whatever list it is given.
 */
using GalviRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using GalviRa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using System.Collections.Generic;

namespace GalviRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Implementations
{
    public class ParsedBeamWithCuts : IParsedBeamWithCuts
    {
        public IParsedBeam ParsedBeam { get; set; }
        public List<ICut> Cuts { get; set; }
    }
}
