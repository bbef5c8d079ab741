/*
 * Builds a beam-with-cuts object from a parsed beam and a list of cuts.
 */
using GalviRa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using System.Collections.Generic;

namespace GalviRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface IParsedBeamCutsFactory
    {
        IParsedBeamWithCuts Create(IParsedBeam beam, List<ICut> cuts);
    }
}
