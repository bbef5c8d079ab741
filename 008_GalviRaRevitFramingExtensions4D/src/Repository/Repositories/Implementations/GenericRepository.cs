using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalviRa.Repository.Common;
using GalviRa.Repository.Configuration;
using GalviRa.Utilities.AppDomainUtils;

namespace GalviRa.Repository.Repositories.Implementations
{
    /// <summary>
    /// The configurations of one folder (GetPath) with the one preselected by name.
    /// </summary>
    public abstract class GenericRepository<T> where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        private readonly bool _readFromDisk;

        protected List<DeserializedObjectFromFile<T>> _configurations;

        /// <summary>
        /// With readFromDisk, the configurations are read from the XML files of GetPath() on first
        /// use; otherwise the derived repository fills them.
        /// </summary>
        protected GenericRepository(bool readFromDisk)
        {
            _readFromDisk = readFromDisk;
        }

        public DefaultConfigurationNameProvider DefaultConfigInfo { get; protected set; }

        public List<DeserializedObjectFromFile<T>> Configurations
        {
            get
            {
                if (_configurations == null)
                {
                    _configurations = _readFromDisk && Directory.Exists(GetPath())
                        ? Directory.GetFiles(GetPath(), "*.xml")
                            .Select(x => new DeserializedObjectFromFile<T>((T)ApplicationData.DeserializeXmlFromPath(typeof(T), x), x))
                            .ToList()
                        : new List<DeserializedObjectFromFile<T>>();
                }
                return _configurations;
            }
        }

        public abstract bool InsertToConfigurationsPartOrSheathing(T newConfig);

        public abstract bool SaveConfigurationWithInstanceLogic(T config, bool plsOnlyInstances = false);

        public abstract string GetPath();
    }
}
