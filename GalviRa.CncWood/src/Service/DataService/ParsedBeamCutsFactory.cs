/*
 * Pairs a parsed beam with its list of cuts by wrapping both in a new ParsedBeamWithCuts, which
 * callers receive as IParsedBeamWithCuts.
 */
using System.Collections.Generic;
using GalviRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Implementations;
using GalviRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using GalviRa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;

namespace GalviRa.CncWood.Service.DataService
{
    public class ParsedBeamCutsFactory : IParsedBeamCutsFactory
    {
        /// <summary>
        /// This method does not check the beam or the cuts, so null or empty input goes straight to
        /// the new object's properties.
        /// </summary>
        public IParsedBeamWithCuts Create(IParsedBeam beam ,  List<ICut> cuts)
        {
            return new ParsedBeamWithCuts()
            {
                ParsedBeam = beam ,
                Cuts = cuts
            };
        }
    }
}
