/*
 * Serves one part or sheathing configuration, taken from a PartOrSheathingConfiguration, through
 * the GenericRepository interface, so it can be edited without reading a configuration folder. The
 * constructor picks the paneling or the sheathing object according to T and records the matching
 * config path. It then seeds the in-memory list with that one object and fills in its derived
 * data. Saving works in two rounds keyed on the GUID. A plain GUID gets "Instance" appended and
 * nothing is written. A GUID ending in "Instance" is matched back to the stored entry, which is
 * replaced by a copy and persisted.
 */
using GalviRa.Repository.Common;
using GalviRa.Repository.Configuration;
using GalviRa.Repository.Repositories.Implementations;
using GalviRa.Revit.FramingExtensions4D.Classes.Parts.Split.Strategies;
using GalviRa.Utilities;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration
{
    public class ModifySingePartOrSheathingConfigurationVmRepository<T> : GenericRepository<T>
        where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        /// <summary>
        /// Chosen in the constructor from T: the split sheathing parts path or the split parts
        /// path. It is returned by GetPath and passed to the default name provider.
        /// </summary>
        private readonly string _pathToConfigs;

        /// <summary>
        /// T must be SheathingConfigurationVM or PartConfigurationVM. For any other type
        /// configuration stays null and the name lookup below throws.
        /// </summary>
        public ModifySingePartOrSheathingConfigurationVmRepository(PartOrSheathingConfiguration psc) : base(false)
        {
            T configuration = null;
            if (typeof( T ) == typeof( SheathingConfigurationVM ))
            {
                configuration = (T)psc.SheathingConfiguration;
                _pathToConfigs = GLOBAL_PARAMETERS.GetSplitSheathingPartsConfigPath();
            }
            if (typeof( T ) == typeof( PartConfigurationVM ))
            {
                configuration = (T)psc.PanelingConfiguration;
                _pathToConfigs = GLOBAL_PARAMETERS.GetSplitPartsConfigPath();
            }

            DefaultConfigInfo = new DefaultConfigurationNameProvider(_pathToConfigs)
            {
                ConfigurationName = configuration.ConfigurationName
            };


            // The list starts with exactly one entry, the configuration handed in, with an empty
            // string as the second argument; later inserts add to it only in memory.
            _configurations = new List<DeserializedObjectFromFile<T>>()
            {
                new DeserializedObjectFromFile<T>(configuration, string.Empty)
            };



            // Runs after the list is seeded and fills the data the object needs, using the type
            // branches in OnDeserializedFillNeededData.
            OnDeserializedFillNeededData(configuration);
        } 

        public override bool InsertToConfigurationsPartOrSheathing(T newConfig)
        {
            // Builds a new list and swaps the reference instead of adding in place, so code still
            // enumerating the previous list does not see the addition. Nothing is persisted here,
            // and the result is always true.
            List<DeserializedObjectFromFile<T>> configurations = new List<DeserializedObjectFromFile<T>>(_configurations);

            configurations.Add(new DeserializedObjectFromFile<T>(newConfig, string.Empty));

            _configurations = configurations;

            return true;
        }

        public override bool SaveConfigurationWithInstanceLogic(T config, bool plsOnlyInstances = false)
        {
            // GUID must not be null. Example: the first save of GUID "A1" takes the else branch
            // and becomes "A1Instance"; a later save of that object strips the suffix and looks up
            // "A1".
            if (config.GUID.EndsWith("Instance"))
            {
                // Replace removes every occurrence, not only the suffix, so "xInstanceyInstance"
                // becomes "xy".
                string guidOriginal = config.GUID.Replace("Instance", "");

                DeserializedObjectFromFile<T> foundConfigInDictionary = Configurations
                    .FirstOrDefault(x => x.Item.GUID == guidOriginal);

                if (foundConfigInDictionary != null)
                {
                    // The stored entry keeps its own name and GUID and takes only the edited
                    // settings from the instance; copying leaves the caller's object unchanged.
                    T copiedConfig = config.Copy();
                    copiedConfig.ConfigurationName = foundConfigInDictionary.Item.ConfigurationName;
                    copiedConfig.GUID = foundConfigInDictionary.Item.GUID;
                    foundConfigInDictionary.Item = copiedConfig;
                    foundConfigInDictionary.Item.Persist();

                    return true;
                }
            }
            else
            {
                // With plsOnlyInstances set, a configuration that is not an instance is refused
                // and left untouched.
                if (plsOnlyInstances) return false;

                // Mutates the caller's object; this branch writes nothing to disk.
                config.GUID = config.GUID + "Instance";

                DefaultConfigInfo.ConfigurationName = config.ConfigurationName;

                return true;
            }

            // Reached only when an instance GUID has no matching stored entry.
            return false;
        }

        public static void OnDeserializedFillNeededData(T item)
        {
            try
            {
                if (item is PartConfigurationVM pm)
                {
                    List<DeserializedObjectFromFile<T>> returnedPairs = new List<DeserializedObjectFromFile<T>>();
                    // The dynamic cast defers the conversion of pm to T until run time, because
                    // the compiler cannot prove that a PartConfigurationVM is a T.
                    returnedPairs.Add(new DeserializedObjectFromFile<T>((dynamic)pm, string.Empty));

                    PartOrSheathingConfigurationVmRepository<T>.FilllConfigurationsDataAfterReadFromDisk(returnedPairs);
                }
                if (item is SheathingConfigurationVM sm)
                {
                    // Division profiles come from the document held in
                    // GLOBAL_SETTINGS.DocumentStatic.
                    List<FamilySymbol> availableDivisionProfiles = PartSplitCalculationUtils.GetAvailableDivisionProfiles(GLOBAL_SETTINGS.DocumentStatic);

                    var serializedSymbols = availableDivisionProfiles.Select(x => new Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes.SerializedType(x)).ToList();
                    // The "-- None --" entry, with TypeUID "-1", is appended last and only to
                    // serializedSymbols, so that list is one item longer than
                    // availableDivisionProfiles.
                    serializedSymbols.Add(new Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes.SerializedType
                    {
                        TypeName = "-- None --",
                        TypeUID = "-1"
                    });


                    PartOrSheathingConfigurationVmRepository<T>.FillNeededData(serializedSymbols, availableDivisionProfiles, sm);
                }
            }
            catch
            {

            }

        }

        public override string GetPath()
        {
            return _pathToConfigs;
        }
    }
}
