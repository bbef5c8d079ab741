namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    public class HdDimensioningRulesTabProvider : DimensioningRulesTabProvider
    {
        public HdDimensioningRulesTabProvider()
        {
            // Set after the base constructor has run, so this TAG replaces any TAG the base set.
            TAG = "HdDimensioningRules";
        }
    }
}
