// Stand-in for the CAD host's API type Autodesk.Revit.DB.ExtensibleStorage.Field.
using System;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class Field
    {
        internal Field(string fieldName, Type keyType, Type valueType)
        {
            FieldName = fieldName;
            KeyType = keyType;
            ValueType = valueType;
        }

        public string FieldName { get; }

        public Type KeyType { get; }

        public Type ValueType { get; }
    }
}
