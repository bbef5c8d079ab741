using GalviRa.Repository.Configuration;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// The part (paneling) and the sheathing configuration that the current project uses.
    /// </summary>
    public class PartOrSheathingConfiguration
    {
        public IXmlConfiguration PanelingConfiguration { get; set; }

        public IXmlConfiguration SheathingConfiguration { get; set; }
    }
}
