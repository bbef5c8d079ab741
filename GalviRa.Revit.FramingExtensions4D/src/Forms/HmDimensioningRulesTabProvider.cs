namespace GalviRa.Revit.FramingExtensions4D.Forms
{
    public class HmDimensioningRulesTabProvider : DimensioningRulesTabProvider
    {
        public HmDimensioningRulesTabProvider()
        {
            // Set after the base constructor has run, so this TAG replaces any TAG the base set.
            TAG = "HmDimensioningRules";
        }
    }
}
