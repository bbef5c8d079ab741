namespace GalviRa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    using GalviRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
    using GalviRa.GeometryAnalyzer.Models;

    using System.Collections.Generic;

    /// <summary>
    /// Gathers the cuts that may apply to a parsed element from its faces.
    /// </summary>
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }
}
