/*
 * A class with no members, so its instances carry no state.
 */
namespace GalviRa.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig {
    public class MarkingConfigVM {
    }
}
