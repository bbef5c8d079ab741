/*
 * Configuration kinds; Wood comes first, so it is the zero default value.
 */
namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    public enum ConfigurationType
    {
        Wood,
        WoodLog,
        Siding,
        VerticalSiding,
        Batting
    }
}
