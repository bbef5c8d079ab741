using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace GalviRa.Utilities.SerializationUtils
{
    /// <summary>
    /// Writes and reads objects as XML files.
    /// </summary>
    public static class Serializer
    {
        public static void SerializeXml(object serializationObject, string path)
        {
            using (var writer = new StreamWriter(path))
                new XmlSerializer(serializationObject.GetType()).Serialize(writer, serializationObject);
        }

        /// <summary>
        /// With catchExceptions a file that cannot be read gives null. With useCanDeserializeToCheck a
        /// file whose root element does not fit the type gives null instead of an exception.
        /// </summary>
        public static object DeserializeXml(Type serializationClass, string path, bool catchExceptions, bool useCanDeserializeToCheck)
        {
            try
            {
                var serializer = new XmlSerializer(serializationClass);
                using (XmlReader reader = XmlReader.Create(path))
                {
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader)) return null;
                    return serializer.Deserialize(reader);
                }
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }
    }
}
