/*
 * Keeps configurations read from files in one list that derived repositories fill; inserting,
 * saving and the folder path are left to them, while the base holds only the list and the
 * default-name provider.
 */
using System.Collections.Generic;
using GalviRa.Repository.Common;
using GalviRa.Repository.Configuration;

namespace GalviRa.Repository.Repositories.Implementations
{
    /// <summary>
    /// The configurations of one folder (GetPath), filled by the derived repository, with the one
    /// preselected by name.
    /// </summary>
    public abstract class GenericRepository<T> where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        protected List<DeserializedObjectFromFile<T>> _configurations = new List<DeserializedObjectFromFile<T>>();

        protected GenericRepository(bool loadFromFolder)
        {
        }

        public DefaultConfigurationNameProvider DefaultConfigInfo { get; protected set; }

        /// <summary>
        /// Returns the list itself, not a copy, so callers that add or remove entries change the
        /// repository's contents.
        /// </summary>
        public List<DeserializedObjectFromFile<T>> Configurations => _configurations;

        public abstract bool InsertToConfigurationsPartOrSheathing(T newConfig);

        public abstract bool SaveConfigurationWithInstanceLogic(T config, bool plsOnlyInstances = false);

        public abstract string GetPath();
    }
}
