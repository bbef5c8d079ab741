namespace GalviRa.Revit.FramingExtensions4D.Classes.WorkShop.VM
{
    public class SettingsVMBase
    {
    }
}
