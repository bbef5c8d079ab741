/*
 * Cut precollection that ignores the element and faces and returns the list held in Cuts, which is
 * empty unless a caller assigns one.
 */
namespace GalviRa.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    using GalviRa.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
    using GalviRa.GeometryAnalyzer.Models;

    using System.Collections.Generic;

    /// <summary>
    /// Carry an empty list
    /// </summary>
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Returns the stored instance itself, so a caller changing the result changes what
            // later calls return.
            return this.Cuts;
        }
    }
}
