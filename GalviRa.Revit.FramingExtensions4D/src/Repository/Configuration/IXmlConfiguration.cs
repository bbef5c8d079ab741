namespace GalviRa.Repository.Configuration
{
    /// <summary>
    /// A configuration stored as XML, known by its GUID and shown by its name.
    /// </summary>
    public interface IXmlConfiguration
    {
        string GUID { get; set; }

        string ConfigurationName { get; set; }
    }
}
