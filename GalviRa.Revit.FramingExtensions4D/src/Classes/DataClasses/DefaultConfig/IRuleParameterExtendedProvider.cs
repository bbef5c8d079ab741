/*
 * Describes a rule parameter by tag, group and stud type; only its display name is settable.
 */
using GalviRa.Revit.FramingExtensions4D.Classes.Mark;

namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }

        string DisplayName { get; set; }

        string GroupName { get; }

        StudType StudsType { get; }
    }
}
