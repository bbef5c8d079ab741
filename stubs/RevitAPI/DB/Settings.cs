// Stand-in for the CAD host's API type Autodesk.Revit.DB.Settings: the document settings holding its categories.
namespace Autodesk.Revit.DB
{
    public class Settings
    {
        public Categories Categories { get; } = new Categories();
    }
}
