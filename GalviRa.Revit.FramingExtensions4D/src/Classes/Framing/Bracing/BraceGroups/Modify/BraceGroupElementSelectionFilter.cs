/*
 * Limits interactive Revit picking to elements that pass the wrapped stud filter and that also
 * belong to a bracing group in their wall frame. Reference picks are always refused.
 */
using System;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses;
using GalviRa.Revit.FramingExtensions4D.Classes.Services.Search;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify {
    public class BraceGroupElementSelectionFilter : ISelectionFilter {
        readonly ISelectionFilter _studFilter;

        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter) {
            _studFilter = studFilter;
        }

        public bool AllowElement(Element elem) {
            if (_studFilter.AllowElement(elem)) {
                // Any exception from the frame lookup or the bracing search is swallowed, so the
                // element is just rejected and the pick operation keeps going.
                try {
                    var studFrameInfo = elem.GetFrameFromStud(null);

                    if (studFrameInfo?.CommonWallFrameInfo != null) {
                        // The element is accepted only when its UniqueId is found among the
                        // frame's bracing group beams.
                        if (studFrameInfo.SearchBracingGroupBeams(elem.UniqueId) != null)
                            return true;
                    }
                }
                catch (Exception) {
                }
            }

            return false;
        }

        public bool AllowReference(Reference reference, XYZ position) {
            return false;
        }
    }
}
