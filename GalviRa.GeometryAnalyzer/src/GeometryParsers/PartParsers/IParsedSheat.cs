/*
 * Extends a parsed element with a profile contour, corner points and a list of cuts, each readable
 * and settable.
 */
using GalviRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using GalviRa.GeometryAnalyzer.GeometryParsers.CutParsing.CutTypes;
using GalviRa.GeometryAnalyzer.Models;
using GalviRa.GeometryAnalyzer.ValueObjects;
using System.Collections.Generic;

namespace GalviRa.GeometryAnalyzer.GeometryParsers.PartParsers
{
    public interface IParsedSheat : IParsedElement
    {
        ProfileByVectors ProfileContour { get; set; }
        BoundaryPointsByFrame CornerPoints { get; set; }
        /// <summary>
        /// Both the property and the list it holds can be changed, so callers may replace or edit
        /// it.
        /// </summary>
        List<ICut> Cuts { get; set; }
    }
}
