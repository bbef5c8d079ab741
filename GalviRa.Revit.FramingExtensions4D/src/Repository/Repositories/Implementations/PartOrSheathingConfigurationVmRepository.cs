using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using GalviRa.Repository.Common;
using GalviRa.Repository.Configuration;
using GalviRa.Revit.FramingExtensions4D;
using GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using GalviRa.Revit.FramingExtensions4D.Classes.Parts.Split.Strategies;
using GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace GalviRa.Repository.Repositories.Implementations
{
    /// <summary>
    /// Fills the lookup data of part and sheathing configurations read from a configuration folder.
    /// </summary>
    public class PartOrSheathingConfigurationVmRepository<T> where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        /// <summary>
        /// Gives every configuration the division profiles of the static document, ending with the
        /// "-- None --" entry (UID "-1").
        /// </summary>
        public static void FilllConfigurationsDataAfterReadFromDisk(List<DeserializedObjectFromFile<T>> configurations)
        {
            List<FamilySymbol> availableDivisionProfiles = PartSplitCalculationUtils.GetAvailableDivisionProfiles(GLOBAL_SETTINGS.DocumentStatic);
            List<SerializedType> serializedSymbols = availableDivisionProfiles.Select(x => new SerializedType(x)).ToList();
            serializedSymbols.Add(new SerializedType { TypeName = "-- None --", TypeUID = "-1" });
            foreach (DeserializedObjectFromFile<T> configuration in configurations)
            {
                FillNeededData(serializedSymbols, availableDivisionProfiles, configuration.Item);
            }
        }

        /// <summary>
        /// Each layout lists serializedSymbols as its choices. A chosen profile stays chosen while
        /// the document holds a family type with its UID; otherwise the last entry, "-- None --",
        /// is chosen.
        /// </summary>
        public static void FillNeededData(List<SerializedType> serializedSymbols, List<FamilySymbol> availableDivisionProfiles, IXmlConfiguration configuration)
        {
            IEnumerable<SheathingLayoutSettings> layouts = new SheathingLayoutSettings[0];
            if (configuration is PartConfigurationVM part)
            {
                layouts = new[] { part.SheatingLayoutSettings };
            }
            if (configuration is SheathingConfigurationVM sheathing)
            {
                layouts = new[] { sheathing.SheatingLayoutSettings.InnerSheathing, sheathing.SheatingLayoutSettings.OuterSheathing };
            }
            foreach (SheathingLayoutSettings layout in layouts)
            {
                string chosenUid = layout.DivisionProfile?.TypeUID;
                layout.AvailableDivisionProfiles = serializedSymbols;
                layout.DivisionProfile = availableDivisionProfiles.Any(x => x.UniqueId == chosenUid)
                    ? serializedSymbols.First(x => x.TypeUID == chosenUid)
                    : serializedSymbols.Last();
            }
        }
    }
}
