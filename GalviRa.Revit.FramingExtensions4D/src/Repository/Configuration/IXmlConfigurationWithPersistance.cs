namespace GalviRa.Repository.Configuration
{
    public interface IXmlConfigurationWithPersistance<T>
    {
        /// <summary>
        /// A deep copy that shares no settings object with this configuration.
        /// </summary>
        T Copy();

        /// <summary>
        /// Writes the configuration to its configuration folder.
        /// </summary>
        void Persist();
    }
}
