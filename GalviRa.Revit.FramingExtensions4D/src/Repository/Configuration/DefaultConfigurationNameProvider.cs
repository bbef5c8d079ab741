namespace GalviRa.Repository.Configuration
{
    /// <summary>
    /// Names the configuration preselected among those of one configuration folder.
    /// </summary>
    public class DefaultConfigurationNameProvider
    {
        public DefaultConfigurationNameProvider(string configurationsFolder)
        {
            ConfigurationsFolder = configurationsFolder;
        }

        public string ConfigurationsFolder { get; }

        public string ConfigurationName { get; set; }
    }
}
