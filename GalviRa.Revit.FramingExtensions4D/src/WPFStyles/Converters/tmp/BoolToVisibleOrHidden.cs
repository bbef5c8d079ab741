/*
 * Declares a memberless class; it holds no state or behaviour.
 */
namespace GalviRa.Revit.WPFStyles.Converters.tmp
{
    public class BoolToVisibleOrHidden
    {
    }
}
