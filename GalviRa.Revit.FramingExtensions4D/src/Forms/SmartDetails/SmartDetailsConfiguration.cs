namespace GalviRa.Revit.FramingExtensions4D.Forms.SmartDetails
{
    public class SmartDetailsConfiguration
    {
    }
}
