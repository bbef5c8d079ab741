// Stand-in for the CAD host's API type Autodesk.Revit.DB.ExtensibleStorage.SchemaBuilder.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.ExtensibleStorage
{
    public class SchemaBuilder
    {
        private readonly Guid _guid;
        private readonly List<Field> _fields = new List<Field>();
        private string _schemaName;
        private AccessLevel _readAccessLevel;
        private AccessLevel _writeAccessLevel;

        public SchemaBuilder(Guid guid)
        {
            _guid = guid;
        }

        public SchemaBuilder SetReadAccessLevel(AccessLevel accessLevel)
        {
            _readAccessLevel = accessLevel;
            return this;
        }

        public SchemaBuilder SetWriteAccessLevel(AccessLevel accessLevel)
        {
            _writeAccessLevel = accessLevel;
            return this;
        }

        public SchemaBuilder SetSchemaName(string schemaName)
        {
            _schemaName = schemaName;
            return this;
        }

        /// <summary>
        /// AddMapField returns nothing here, while Revit returns a FieldBuilder for the new field.
        /// </summary>
        public void AddMapField(string fieldName, Type keyType, Type valueType) => _fields.Add(new Field(fieldName, keyType, valueType));

        public Schema Finish() => new Schema(_guid, _schemaName, _readAccessLevel, _writeAccessLevel, _fields);
    }
}
