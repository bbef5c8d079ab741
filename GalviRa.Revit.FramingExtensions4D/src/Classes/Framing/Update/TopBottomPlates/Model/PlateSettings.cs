/*
 * Pairs a plate's connection block with extra settings, and derives common type info from the
 * block's first definition item.
 */
using System.Linq;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using GalviRa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace GalviRa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;

public class PlateSettings
{
    public CustomConnectionBase Block { get; set; }
    public PlateAdditionalSettings Settings { get; set; } = new();
    public CommonTypeInfoBase GetFirstCommonTypeInfoBase()
    {
        // Yields null if the block, definition, items, first item or its type definition is
        // missing; later items are ignored.
        return Block?.Definition?.Items?.FirstOrDefault()?.TypeDefinition?.ToCommonTypeInfoBase();
    }
}
