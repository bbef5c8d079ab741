using System;
using System.IO;
using System.Xml.Serialization;
using GalviRa.Repository.Configuration;
using GalviRa.Utilities.AppDomainUtils;

namespace GalviRa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// A configuration kept as one XML file, named after the configuration, in its folder.
    /// </summary>
    public abstract class XmlConfigurationVM<T> : IXmlConfiguration, IXmlConfigurationWithPersistance<T> where T : XmlConfigurationVM<T>
    {
        public string GUID { get; set; } = Guid.NewGuid().ToString();

        public string ConfigurationName { get; set; } = "";

        protected abstract string GetConfigurationsFolder();

        public T Copy()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, this);
                using (StringReader reader = new StringReader(writer.ToString()))
                {
                    return (T)serializer.Deserialize(reader);
                }
            }
        }

        public void Persist()
        {
            string folder = GetConfigurationsFolder();
            Directory.CreateDirectory(folder);
            ApplicationData.SerializeXmlWithPath(this, Path.Combine(folder, ConfigurationName + ".xml"));
        }
    }
}
