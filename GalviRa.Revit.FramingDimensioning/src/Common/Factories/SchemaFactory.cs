/*
 * Builds Revit extensible-storage schemas under the name given at construction, each with public
 * read and write access and one map field from Guid keys to values of a chosen type.
 */
using Autodesk.Revit.DB.ExtensibleStorage;
using System;

namespace GalviRa.Revit.FramingDimensioning.Common.Factories
{
    public class SchemaFactory : IFactory<Schema, Guid>
    {
        string _name;

        public SchemaFactory(string name)
        {
            _name = name;
        }

        public Schema Create(Guid id)
        {
            // Without a type argument, the map values are strings.
            return this.Create<string>(id);
        }

        public Schema Create<T>(Guid id)
        {
            var builder = new SchemaBuilder(id);
            builder.SetReadAccessLevel(AccessLevel.Public);
            builder.SetWriteAccessLevel(AccessLevel.Public);
            builder.SetSchemaName(_name);
            // Every schema's map field is called "name", whatever T is.
            builder.AddMapField("name", typeof(Guid), typeof(T));
            return builder.Finish();
        }
    }
}
