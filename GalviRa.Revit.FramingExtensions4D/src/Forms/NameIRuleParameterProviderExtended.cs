namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
    using GalviRa.Revit.WPFStyles.ObservableCollections;

    /// <summary>
    /// A framing settings tree tab: its caption, icon and the rule parameter providers it shows.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }
        public string Name { get; set; }
        public string ImageResourceName { get; set; }
        public bool IsVisible { get; set; } = true;
        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; } = new ObservableCollectionEx<IRuleParameterExtendedProvider>();
    }
}
