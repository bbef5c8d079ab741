using GalviRa.Revit.FramingExtensions4D.Forms.RP;
using GalviRa.Revit.WPFStyles.ObservableCollections;

namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// Opening provider whose parameters can hold further providers.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : RuleParameterProviderBase
    {
        public ObservableCollectionEx<RuleParameterExtended> RuleParameters { get; set; } = new ObservableCollectionEx<RuleParameterExtended>();
    }
}
