/*
 * Pairs a Revit element with a KeyValue, so both travel together as one object through public,
 * writable fields.
 */
using Autodesk.Revit.DB;
using GalviRa.ElementExtentions.StorageClasses;

namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public class ElementAndKeyValue
    {
        public Element Element;

        public KeyValue KeyValue;

        /// <summary>
        /// Stores both references as given, without copying or checking either for null.
        /// </summary>
        public ElementAndKeyValue(Element element, KeyValue keyValue)
        {
            Element = element;
            KeyValue = keyValue;
        }
    }
}
