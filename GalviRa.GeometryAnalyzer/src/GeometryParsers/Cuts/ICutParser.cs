/*
 * Contract that computes cuts for a parsed element from cut information.
 */
using GalviRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using GalviRa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using GalviRa.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace GalviRa.GeometryAnalyzer.GeometryParsers.Cuts
{
    public interface ICutParser
    {
        /// <summary>
        /// Returns a list, so one call can yield several cuts.
        /// </summary>
        List<ICut> Calculate(IParsedElement element, CutInfo cutInfo);
    }
}
