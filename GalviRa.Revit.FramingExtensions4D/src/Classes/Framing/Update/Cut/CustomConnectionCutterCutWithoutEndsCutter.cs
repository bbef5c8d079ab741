/*
 * Narrows a custom connection's cut to beams the base cutter selects but an ends-aware cutter,
 * built from the same arguments, would not pick.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins;
using GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using Autodesk.Revit.DB;
using System.Collections.Generic;
using System.Linq;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Framing.Update.Cut;

/// <inheritdoc cref="CustomConnectionCutter" />
public class CustomConnectionCutterCutWithoutEndsCutter : CustomConnectionCutter
{
    /// <summary>
    /// Built from the same arguments as this cutter and used here only to filter the base
    /// selection.
    /// </summary>
    private readonly CustomConnectionCutWithEndsCutter _endCutter;

    /// <inheritdoc cref="CustomConnectionBase" />
    public CustomConnectionCutterCutWithoutEndsCutter(CustomConnectionBase customConnection, 
        List<FamilyInstance> customConnectionBeams, 
        IEnumerable<FamilyInstance> beamsToCut, bool useUnCut = false) 
        : base(customConnection, customConnectionBeams, beamsToCut, useUnCut)
    {
        _endCutter = new CustomConnectionCutWithEndsCutter(customConnection, 
            customConnectionBeams, beamsToCut, useUnCut);
    }

    protected override IEnumerable<FamilyInstance> GetBeamsToCut(IEnumerable<FamilyInstance> beamsToCut, FamilyInstance cuttingElement)
    {
        // Materialized so the base selection is enumerated once and the same list feeds both the
        // filter and the difference.
        List<FamilyInstance> list = base.GetBeamsToCut(beamsToCut, cuttingElement).ToList();

        IEnumerable<FamilyInstance> endsEnumerable = _endCutter.GetBeamsToCutPublic(list, cuttingElement);

        // Except is deferred and yields distinct items; e.g. base picks A, B, C and the end cutter
        // picks B, leaving A, C.
        return list.Except(endsEnumerable);
    }
}
