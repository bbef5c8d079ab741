namespace GalviRa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;

public class PlateAdditionalSettings
{
}
