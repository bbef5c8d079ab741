// Stand-in for the CAD host's API type Autodesk.Revit.DB.SolidSolidCutUtils: records which elements cut which.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Autodesk.Revit.DB
{
    public static class SolidSolidCutUtils
    {
        private static readonly ConditionalWeakTable<Element, HashSet<ElementId>> CuttingSolids =
            new ConditionalWeakTable<Element, HashSet<ElementId>>();

        /// <summary>
        /// Records any pair and ignores the document, while Revit throws for elements that cannot
        /// cut each other.
        /// </summary>
        public static void AddCutBetweenSolids(Document document, Element solidToBeCut, Element cuttingSolid)
        {
            CuttingSolids.GetOrCreateValue(solidToBeCut).Add(cuttingSolid.Id);
        }

        public static void RemoveCutBetweenSolids(Document document, Element first, Element second)
        {
            CuttingSolids.GetOrCreateValue(first).Remove(second.Id);
            CuttingSolids.GetOrCreateValue(second).Remove(first.Id);
        }

        public static ICollection<ElementId> GetCuttingSolids(Element element)
        {
            return new List<ElementId>(CuttingSolids.GetOrCreateValue(element));
        }
    }
}
