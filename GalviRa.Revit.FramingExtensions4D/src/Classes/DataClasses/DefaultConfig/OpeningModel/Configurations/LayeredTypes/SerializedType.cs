/*
 * Keeps a family type's name, family name, unique id and size in plain settable properties.
 * ToCommonTypeInfoBase copies all five into a new CommonTypeInfoBase, so a later change to either
 * object does not affect the other.
 */
using Autodesk.Revit.DB;

namespace GalviRa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes
{
    /// <summary>
    /// A family type as kept in saved configurations.
    /// </summary>
    public class SerializedType
    {
        public SerializedType()
        {
        }

        /// <summary>
        /// Only the identity is read from the symbol; Width and Depth stay 0 until they are set.
        /// </summary>
        public SerializedType(FamilySymbol symbol)
        {
            TypeName = symbol.Name;
            TypeFamilyName = symbol.FamilyName;
            TypeUID = symbol.UniqueId;
        }

        public string TypeName { get; set; }

        public string TypeFamilyName { get; set; }

        public string TypeUID { get; set; }

        public double Width { get; set; }

        public double Depth { get; set; }

        public CommonTypeInfoBase ToCommonTypeInfoBase()
        {
            return new CommonTypeInfoBase
            {
                TypeName = TypeName,
                TypeFamilyName = TypeFamilyName,
                TypeUID = TypeUID,
                Width = Width,
                Depth = Depth
            };
        }
    }
}
